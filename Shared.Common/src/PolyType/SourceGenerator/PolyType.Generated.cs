/*
 * Describes three entity and result types to the PolyType library as shape objects, so that code
 * built on those shapes can read, write and construct instances through delegates instead of
 * reflection. Each public shape property builds its shape on first access and stores it in a
 * backing field through __Init_Singleton. Object shapes hold factory method groups rather than
 * finished member lists, so property and constructor shapes are built only when requested. Those
 * member shapes point back to their owner through the same public properties. SupplierProductType
 * instances are made by a parameterless constructor and then filled through setters, while
 * ResultError instances are built in one call from a three-slot argument state.
 */
namespace PolyType.SourceGenerator
{
    internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        /// <summary>
        /// Builds every property shape for SupplierProductType in the order given by Position,
        /// which runs from 0 to 9. The first four are declared on the type itself and the last six
        /// are looked up on BaseDbEntity. Each entry pairs strongly typed getter and setter lambdas
        /// with a reflection factory that runs only when member metadata is asked for.
        /// </summary>
        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_SupplierProductType() => [
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.SupplierProductType, global::System.Guid?>
            {
                // Position is the zero-based index of this entry in the array, and each following
                // entry raises it by one. Keep the two in step if properties are added, removed or
                // reordered.
                Position = 0,
                Name = "SupplierId",
                IsGetterPublic = true,
                IsSetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.Entities.SupplierProductType>)this.SupplierProductType,
                PropertyType = this.Nullable_Guid,
                Getter = static (ref arg) => arg.SupplierId!,
                Setter = static (ref arg, value) => arg.SupplierId = value!,
                MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.SupplierProductType).GetProperty("SupplierId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Guid?), global::System.Type.EmptyTypes, null)!,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.SupplierProductType, global::System.Guid?>
            {
                // Same pattern as SupplierId, one slot later. It shares the cached Nullable_Guid
                // shape for its value type.
                Position = 1,
                Name = "ProductTypeId",
                IsGetterPublic = true,
                IsSetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.Entities.SupplierProductType>)this.SupplierProductType,
                PropertyType = this.Nullable_Guid,
                Getter = static (ref arg) => arg.ProductTypeId!,
                Setter = static (ref arg, value) => arg.ProductTypeId = value!,
                MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.SupplierProductType).GetProperty("ProductTypeId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Guid?), global::System.Type.EmptyTypes, null)!,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.SupplierProductType, global::Shared.Common.Entities.Supplier?>
            {
                // A reference-typed navigation property whose value shape is this provider's
                // Supplier shape, so reading or writing it recurses into that type's own shape.
                // Neither the getter nor the setter is marked non-nullable, which leaves null
                // allowed.
                Position = 2,
                Name = "Supplier",
                IsGetterPublic = true,
                IsSetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.Entities.SupplierProductType>)this.SupplierProductType,
                PropertyType = this.Supplier,
                Getter = static (ref arg) => arg.Supplier!,
                Setter = static (ref arg, value) => arg.Supplier = value!,
                MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.SupplierProductType).GetProperty("Supplier", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Shared.Common.Entities.Supplier), global::System.Type.EmptyTypes, null)!,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.SupplierProductType, global::Shared.Common.Entities.ProductType?>
            {
                // Mirrors Supplier at Position 3, using the provider's ProductType shape for the
                // value.
                Position = 3,
                Name = "ProductType",
                IsGetterPublic = true,
                IsSetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.Entities.SupplierProductType>)this.SupplierProductType,
                PropertyType = this.ProductType,
                Getter = static (ref arg) => arg.ProductType!,
                Setter = static (ref arg, value) => arg.ProductType = value!,
                MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.SupplierProductType).GetProperty("ProductType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Shared.Common.Entities.ProductType), global::System.Type.EmptyTypes, null)!,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.SupplierProductType, global::System.Guid?>
            {
                // The reflection lookup targets BaseDbEntity, so this property and the five after
                // it are found on that base type. The getter and setter still go through a
                // SupplierProductType reference.
                Position = 4,
                Name = "Id",
                IsGetterPublic = true,
                IsSetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.Entities.SupplierProductType>)this.SupplierProductType,
                PropertyType = this.Nullable_Guid,
                Getter = static (ref arg) => arg.Id!,
                Setter = static (ref arg, value) => arg.Id = value!,
                MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.BaseDbEntity).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Guid?), global::System.Type.EmptyTypes, null)!,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.SupplierProductType, global::System.Guid?>
            {
                // Nullable Guid audit field from BaseDbEntity. It has no non-nullable flags, so
                // null is a valid value in both directions.
                Position = 5,
                Name = "CreatedByUserId",
                IsGetterPublic = true,
                IsSetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.Entities.SupplierProductType>)this.SupplierProductType,
                PropertyType = this.Nullable_Guid,
                Getter = static (ref arg) => arg.CreatedByUserId!,
                Setter = static (ref arg, value) => arg.CreatedByUserId = value!,
                MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.BaseDbEntity).GetProperty("CreatedByUserId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Guid?), global::System.Type.EmptyTypes, null)!,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.SupplierProductType, global::System.Guid?>
            {
                // Handled like CreatedByUserId at the next position. A change to one usually
                // applies to the other.
                Position = 6,
                Name = "UpdatedByUserId",
                IsGetterPublic = true,
                IsSetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.Entities.SupplierProductType>)this.SupplierProductType,
                PropertyType = this.Nullable_Guid,
                Getter = static (ref arg) => arg.UpdatedByUserId!,
                Setter = static (ref arg, value) => arg.UpdatedByUserId = value!,
                MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.BaseDbEntity).GetProperty("UpdatedByUserId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Guid?), global::System.Type.EmptyTypes, null)!,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.SupplierProductType, global::System.DateTime>
            {
                // DateTime is a value type, so the getter needs no ! and both accessors are
                // flagged non-nullable. A null can therefore never be read from or written to this
                // slot.
                Position = 7,
                Name = "CreatedAt",
                IsGetterPublic = true,
                IsSetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.Entities.SupplierProductType>)this.SupplierProductType,
                PropertyType = this.DateTime,
                Getter = static (ref arg) => arg.CreatedAt,
                IsGetterNonNullable = true,
                Setter = static (ref arg, value) => arg.CreatedAt = value!,
                IsSetterNonNullable = true,
                MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.BaseDbEntity).GetProperty("CreatedAt", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.DateTime), global::System.Type.EmptyTypes, null)!,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.SupplierProductType, global::System.DateTime>
            {
                // Same shape as CreatedAt, at Position 8.
                Position = 8,
                Name = "UpdatedAt",
                IsGetterPublic = true,
                IsSetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.Entities.SupplierProductType>)this.SupplierProductType,
                PropertyType = this.DateTime,
                Getter = static (ref arg) => arg.UpdatedAt,
                IsGetterNonNullable = true,
                Setter = static (ref arg, value) => arg.UpdatedAt = value!,
                IsSetterNonNullable = true,
                MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.BaseDbEntity).GetProperty("UpdatedAt", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.DateTime), global::System.Type.EmptyTypes, null)!,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.SupplierProductType, global::System.Boolean>
            {
                // Value-typed flag with both non-nullable markers set. The reflection lookup uses
                // typeof(bool), which is the same type as the System.Boolean named in the generic
                // argument.
                Position = 9,
                Name = "IsDeleted",
                IsGetterPublic = true,
                IsSetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.Entities.SupplierProductType>)this.SupplierProductType,
                PropertyType = this.Boolean,
                Getter = static (ref arg) => arg.IsDeleted,
                IsGetterNonNullable = true,
                Setter = static (ref arg, value) => arg.IsDeleted = value!,
                IsSetterNonNullable = true,
                MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.BaseDbEntity).GetProperty("IsDeleted", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Type.EmptyTypes, null)!,
            },
        ];

        /// <summary>
        /// Describes a public parameterless constructor with an empty argument state, so no
        /// constructor parameters exist. Consumers create the object first and then assign values
        /// through the property setters above.
        /// </summary>
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_SupplierProductType() => new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Shared.Common.Entities.SupplierProductType, global::PolyType.SourceGenModel.EmptyArgumentState>
        {
            // The same cast as in the property shapes applies. The constructor is tied back to the
            // provider's SupplierProductType shape.
            DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.Entities.SupplierProductType>)this.SupplierProductType,
            IsPublic = true,
            DefaultConstructor = static () => new global::Shared.Common.Entities.SupplierProductType(),
            MethodBaseFactory = static () => typeof(global::Shared.Common.Entities.SupplierProductType).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null)!,
        };

        /// <summary>
        /// Returns the stored shape once __ResultError is set. Otherwise it builds a new shape and
        /// passes it, together with the field by ref, to __Init_Singleton, whose result is
        /// returned.
        /// </summary>
        public global::PolyType.ITypeShape<global::Shared.Interfaces.ResultError> ResultError => __ResultError ?? this.__Init_Singleton(ref __ResultError, __Create_ResultError());

        /// <summary>
        /// IsRecordType marks ResultError as a record. Properties and constructor come from method
        /// groups, so nothing is built until a consumer invokes them.
        /// </summary>
        private global::PolyType.ITypeShape<global::Shared.Interfaces.ResultError> __Create_ResultError() => new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Shared.Interfaces.ResultError>
        {
            // The property and constructor builders read this.ResultError. Building them inside
            // this method would re-enter the ResultError getter while __ResultError is still null,
            // which is why they are deferred.
            Provider = this,
            IsRecordType = true,
            PropertiesFactory = __CreateProperties_ResultError,
            ConstructorFactory = __CreateConstructor_ResultError,
        };

        /// <summary>
        /// Lists three get-only properties and gives none of them a setter. Values for these
        /// properties enter only through the constructor arguments described below.
        /// </summary>
        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_ResultError() => [
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Interfaces.ResultError, string>
            {
                // Code is flagged non-nullable on read, matching its required, non-nullable
                // constructor parameter.
                Position = 0,
                Name = "Code",
                IsGetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Interfaces.ResultError>)this.ResultError,
                PropertyType = this.String,
                Getter = static (ref arg) => arg.Code,
                IsGetterNonNullable = true,
                MemberInfoFactory = static () => typeof(global::Shared.Interfaces.ResultError).GetProperty("Code", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null)!,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Interfaces.ResultError, string>
            {
                // Message is read-only and non-nullable, like Code, one position later.
                Position = 1,
                Name = "Message",
                IsGetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Interfaces.ResultError>)this.ResultError,
                PropertyType = this.String,
                Getter = static (ref arg) => arg.Message,
                IsGetterNonNullable = true,
                MemberInfoFactory = static () => typeof(global::Shared.Interfaces.ResultError).GetProperty("Message", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null)!,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Interfaces.ResultError, string>
            {
                // Field has no non-nullable flag and its getter uses !, so null may be read here.
                // This matches the optional parameter with a null default.
                Position = 2,
                Name = "Field",
                IsGetterPublic = true,
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Interfaces.ResultError>)this.ResultError,
                PropertyType = this.String,
                Getter = static (ref arg) => arg.Field!,
                MemberInfoFactory = static () => typeof(global::Shared.Interfaces.ResultError).GetProperty("Field", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null)!,
            },
        ];

        /// <summary>
        /// Describes the three-argument public constructor. Arguments are gathered in a
        /// SmallArgumentState wrapping a named (Code, Message, Field) tuple, and
        /// ParameterizedConstructor passes those tuple members to the constructor in order.
        /// </summary>
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_ResultError() => new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Shared.Interfaces.ResultError, global::PolyType.SourceGenModel.SmallArgumentState<(string Code, string Message, string Field)>>
        {
            // The state starts with all three slots null. The 3 equals the parameter count, and
            // 3UL is binary 011, setting bits 0 and 1. Those bits match Code and Message, the two
            // parameters marked IsRequired, while bit 2 for Field stays clear.
            DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Interfaces.ResultError>)this.ResultError,
            IsPublic = true,
            ParametersFactory = __CreateConstructorParameters_ResultError,
            ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(string Code, string Message, string Field)>((null!, null!, null!), 3, 3UL),
            ParameterizedConstructor = static (ref state) => new global::Shared.Interfaces.ResultError(state.Arguments.Code, state.Arguments.Message, state.Arguments.Field),
            MethodBaseFactory = static () => typeof(global::Shared.Interfaces.ResultError).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, [typeof(string), typeof(string), typeof(string)], null)!,
        };

        /// <summary>
        /// Each parameter shape reads and writes one named member of the argument tuple. Its
        /// Position must equal both its tuple slot and its index in GetParameters().
        /// </summary>
        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_ResultError() => [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(string Code, string Message, string Field)>, string>
            {
                // Code is required and non-nullable. It has no default, so the DefaultValue of
                // null only fills the slot.
                Position = 0,
                Name = "Code",
                ParameterType = this.String,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.ResultError).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, [typeof(string), typeof(string), typeof(string)], null)?.GetParameters()[0],
                DefaultValue = null,
                Getter = static state => state.Arguments.Code,
                Setter = static (ref state, value) => state.Arguments = state.Arguments with { Code = value },
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(string Code, string Message, string Field)>, string>
            {
                // Message follows the same rules as Code at index 1. Its reflection lookup picks
                // the second constructor parameter.
                Position = 1,
                Name = "Message",
                ParameterType = this.String,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.ResultError).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, [typeof(string), typeof(string), typeof(string)], null)?.GetParameters()[1],
                DefaultValue = null,
                Getter = static state => state.Arguments.Message,
                Setter = static (ref state, value) => state.Arguments = state.Arguments with { Message = value },
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(string Code, string Message, string Field)>, string>
            {
                // Field is neither required nor non-nullable. HasDefaultValue with DefaultValue
                // null means omitting it leaves the initial null from the argument state, which
                // the constructor then receives.
                Position = 2,
                Name = "Field",
                ParameterType = this.String,
                IsPublic = true,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.ResultError).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, [typeof(string), typeof(string), typeof(string)], null)?.GetParameters()[2],
                HasDefaultValue = true,
                DefaultValue = null,
                Getter = static state => state.Arguments.Field,
                Setter = static (ref state, value) => state.Arguments = state.Arguments with { Field = value },
            },
        ];

        /// <summary>
        /// Uses the same pattern as ResultError: return the backing field when it is set, otherwise
        /// build a shape and pass it with __CustomerAddress by ref to __Init_Singleton.
        /// </summary>
        public global::PolyType.ITypeShape<global::Shared.Common.Entities.CustomerAddress> CustomerAddress => __CustomerAddress ?? this.__Init_Singleton(ref __CustomerAddress, __Create_CustomerAddress());

        /// <summary>
        /// An object shape without IsRecordType. Its member lists come from the CustomerAddress
        /// property and constructor factories, again built only when requested.
        /// </summary>
        private global::PolyType.ITypeShape<global::Shared.Common.Entities.CustomerAddress> __Create_CustomerAddress() => new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Shared.Common.Entities.CustomerAddress>
        {
            // Links the shape back to this provider, which member shapes use to reach related type
            // shapes such as String or Nullable_Guid.
            Provider = this,
            PropertiesFactory = __CreateProperties_CustomerAddress,
            ConstructorFactory = __CreateConstructor_CustomerAddress,
        };
    }
}
