/*
 * Describes three types to PolyType as shapes. SaveManyResult has two read-only int properties and
 * is built only through its (int, int) constructor. The UomType enum is described as a table of
 * member names and int values. Vehicle is made by its parameterless constructor and then filled
 * through fourteen settable properties. The UomType and Vehicle shape properties store their shape
 * in a backing field the first time they are read. The object shapes take their property and
 * constructor builders as delegates, which run only when those members are asked for. Every member
 * entry pairs direct getter and setter lambdas with a reflection lookup that runs only when
 * called.
 */
#nullable enable annotations
#pragma warning disable

namespace PolyType.SourceGenerator
{
    internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        /// <summary>
        /// Describes SaveManyResult's two properties for reading only. No entry has a Setter, so a
        /// consumer can set the counts only through the constructor shape below. The Position
        /// values 0 and 1 match the constructor parameter positions and the tuple items Item1 and
        /// Item2 that hold their values.
        /// </summary>
        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_SaveManyResult()
        {
            // The array order follows Position. A new property needs the next Position and a
            // matching entry here.
            return
            [
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Interfaces.SaveManyResult, int /* System.Int32 */ >
                {
                    // Getter reads CreatedCount straight from the instance through a lambda.
                    // MemberInfoFactory looks up the PropertyInfo by name, by exact type int and
                    // with no index parameters. If the property is renamed or its type changes,
                    // that lookup returns null while the Getter stops compiling.
                    Position = 0,
                    Name = "CreatedCount",
                    DeclaringType = SaveManyResult,
                    PropertyType = Int32,
                    Getter = (ref global::Shared.Interfaces.SaveManyResult obj) => obj.CreatedCount,
                    MemberInfoFactory = static () => typeof(global::Shared.Interfaces.SaveManyResult).GetProperty("CreatedCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Interfaces.SaveManyResult, int /* System.Int32 */ >
                {
                    // Mirrors the CreatedCount entry for UpdatedCount at Position 1. It is
                    // read-only too, because SaveManyResult exposes only a getter.
                    Position = 1,
                    Name = "UpdatedCount",
                    DeclaringType = SaveManyResult,
                    PropertyType = Int32,
                    Getter = (ref global::Shared.Interfaces.SaveManyResult obj) => obj.UpdatedCount,
                    MemberInfoFactory = static () => typeof(global::Shared.Interfaces.SaveManyResult).GetProperty("UpdatedCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true
                },
            ];
        }

        /// <summary>
        /// Builds the only way the shape can create a SaveManyResult. Argument values are gathered
        /// into a SmallArgumentState over an (int, int) tuple, and then the two-int constructor is
        /// called once.
        /// </summary>
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_SaveManyResult()
        {
            // SmallArgumentState<(int, int)> keeps both arguments in one value tuple. A third
            // constructor parameter would need a wider tuple type here, in the parameter shapes
            // and in the constructor call.
            return new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Shared.Interfaces.SaveManyResult, global::PolyType.SourceGenModel.SmallArgumentState<(int, int)>>
            {
                // ParametersFactory is passed as a method group, so the parameter array is built
                // only when it is asked for. ArgumentStateConstructor starts from default, a tuple
                // of (0, 0), and the parameter setters overwrite it. ParameterizedConstructor
                // passes Item1 as createdCount and Item2 as updatedCount, so swapping the items
                // would swap the two counts. For example, state.Arguments = (5, 2) produces
                // CreatedCount 5 and UpdatedCount 2.
                DeclaringType = SaveManyResult,
                ParametersFactory = __CreateConstructorParameters_SaveManyResult,
                // {CreatedCount, UpdatedCount}
                ArgumentStateConstructor = () => new(default, 2, 3),
                ParameterizedConstructor = static state => new global::Shared.Interfaces.SaveManyResult(state.Arguments.Item1, state.Arguments.Item2),
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.SaveManyResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(int), typeof(int)], null),
                IsPublic = true
            };
        }

        /// <summary>
        /// Describes the two constructor parameters. Each one reads or writes its own item of the
        /// shared argument tuple.
        /// </summary>
        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_SaveManyResult()
        {
            // IsRequired is true for both entries because the constructor has no default values. A
            // consumer has to supply both counts.
            return
            [
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(int, int)>, global::System.Int32>
                {
                    // Getter and Setter take the argument state by ref, so the Setter's write
                    // reaches the caller's state and not a copy. Position 0 is bound to Item1.
                    // ReflectionInfoFactory finds the (int, int) constructor and takes parameter
                    // 0. The ?. returns null if that constructor cannot be found.
                    Position = 0,
                    Name = "CreatedCount",
                    ParameterType = Int32,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    Getter = static (ref argState) => argState.Arguments.Item1,
                    Setter = static (ref argState, value) => argState.Arguments.Item1 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.SaveManyResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(int), typeof(int)], null)?.GetParameters()[0]
                },

                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(int, int)>, global::System.Int32>
                {
                    // Same as the entry above, but bound to Item2 and to parameter index 1. The
                    // Position, the tuple item and the GetParameters index must all stay in step.
                    Position = 1,
                    Name = "UpdatedCount",
                    ParameterType = Int32,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    Getter = static (ref argState) => argState.Arguments.Item2,
                    Setter = static (ref argState, value) => argState.Arguments.Item2 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.SaveManyResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(int), typeof(int)], null)?.GetParameters()[1]
                },
            ];
        }

        /// <summary>
        /// Returns __UomType once it is set. Otherwise it calls __Create_UomType first and passes
        /// the new shape and the field by ref to __Init_Singleton, whose result is returned. The
        /// new shape is built before __Init_Singleton runs, so reads that overlap may each build
        /// one.
        /// </summary>
        public global::PolyType.ITypeShape<global::Data.Entities.Enums.UomType> UomType => __UomType ?? __Init_Singleton(ref __UomType, __Create_UomType());

        /// <summary>
        /// Builds the enum shape from the int underlying type and a name-to-value table.
        /// </summary>
        private global::PolyType.ITypeShape<global::Data.Entities.Enums.UomType> __Create_UomType()
        {
            // The second type argument, int, must match the enum's underlying type. The member
            // dictionary is typed with int values for the same reason.
            var typeShape = new global::PolyType.SourceGenModel.SourceGenEnumTypeShape<global::Data.Entities.Enums.UomType, int>
            {
                // Members is built once for each new shape by calling
                // __CreateMemberDictionary_UomType.
                UnderlyingType = Int32,
                Members = __CreateMemberDictionary_UomType()
            };
            // Sets Provider before the shape is returned, so the shape is linked to this provider
            // as soon as any caller sees it.
            typeShape.Provider = this;
            return typeShape;
        }

        /// <summary>
        /// Maps each member name to its numeric value by casting the enum constant. The values
        /// therefore follow the enum declaration and are never copied here by hand. A member added
        /// to UomType appears here only if a line is added for it.
        /// </summary>
        private static global::System.Collections.Generic.IReadOnlyDictionary<string, int> __CreateMemberDictionary_UomType()
        {
            // Each name key is written by hand next to its enum member. A renamed member breaks
            // the cast at build time, but its key would still need to be changed by hand.
            return new global::System.Collections.Generic.Dictionary<string, int>
            {
                // Two entries: Global and Product.
                ["Global"] = (int)global::Data.Entities.Enums.UomType.Global,
                ["Product"] = (int)global::Data.Entities.Enums.UomType.Product,
            };
        }

        /// <summary>
        /// Uses the same cache-or-create pattern as UomType, backed by __Vehicle. The property
        /// entries set DeclaringType by reading this property, so they rely on __Vehicle already
        /// being set by then.
        /// </summary>
        public global::PolyType.ITypeShape<global::Shared.Common.Entities.Vehicle> Vehicle => __Vehicle ?? __Init_Singleton(ref __Vehicle, __Create_Vehicle());

        /// <summary>
        /// Builds Vehicle's object shape but does not build its members yet.
        /// </summary>
        private global::PolyType.ITypeShape<global::Shared.Common.Entities.Vehicle> __Create_Vehicle()
        {
            // An object shape takes its properties and its constructor from two separate
            // factories.
            var typeShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Shared.Common.Entities.Vehicle>
            {
                // Both factories are handed over as delegates and are not called here.
                // __CreateProperties_Vehicle reads Vehicle to set DeclaringType. Calling it at
                // this point would read Vehicle while __Vehicle is still unset and would start
                // another __Create_Vehicle.
                PropertiesFactory = __CreateProperties_Vehicle,
                ConstructorFactory = __CreateConstructor_Vehicle,
            };
            // Links the shape to this provider before it is returned, as in __Create_UomType.
            typeShape.Provider = this;
            // Once __Vehicle holds this shape, later reads of Vehicle return it without building
            // it again.
            return typeShape;
        }

        /// <summary>
        /// Lists Vehicle's properties. Positions 0 to 7 are declared on Vehicle and positions 8 to
        /// 13 are inherited. For the inherited ones, MemberInfoFactory reflects on BaseDbEntity
        /// rather than on Vehicle.
        /// </summary>
        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_Vehicle()
        {
            // Each entry has a getter and a setter, which matches the parameterless constructor
            // shape: an empty Vehicle is created and then every property is assigned.
            return
            [
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, string /* System.String */ >
                {
                    // The ! in the setter only silences the nullable warning and does not stop a
                    // null string at run time. IsSetterNonNullable true records the non-null
                    // annotation. The lookup asks for exact type string and no index parameters.
                    Position = 0,
                    Name = "LicensePlate",
                    DeclaringType = Vehicle,
                    PropertyType = String,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.LicensePlate,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, string value) => obj.LicensePlate = value!,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.Vehicle).GetProperty("LicensePlate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, string /* System.String */ >
                {
                    // Same pattern as LicensePlate: a non-nullable string with public get and set.
                    Position = 1,
                    Name = "Model",
                    DeclaringType = Vehicle,
                    PropertyType = String,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.Model,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, string value) => obj.Model = value!,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.Vehicle).GetProperty("Model", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, global::System.Nullable<global::System.DateTime>>
                {
                    // A DateTime? property. IsGetterNonNullable and IsSetterNonNullable are false,
                    // so null is a valid value to read or write.
                    Position = 2,
                    Name = "RegistrationDate",
                    DeclaringType = Vehicle,
                    PropertyType = Nullable_DateTime,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.RegistrationDate,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, global::System.Nullable<global::System.DateTime> value) => obj.RegistrationDate = value,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.Vehicle).GetProperty("RegistrationDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.DateTime>), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = false,
                    IsSetterNonNullable = false
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, global::System.Nullable<global::System.DateTime>>
                {
                    // ModelYear is typed DateTime?, not an int year, so it shares the
                    // Nullable_DateTime property type with RegistrationDate.
                    Position = 3,
                    Name = "ModelYear",
                    DeclaringType = Vehicle,
                    PropertyType = Nullable_DateTime,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.ModelYear,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, global::System.Nullable<global::System.DateTime> value) => obj.ModelYear = value,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.Vehicle).GetProperty("ModelYear", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.DateTime>), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = false,
                    IsSetterNonNullable = false
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, string /* System.String */ >
                {
                    // A non-nullable string handled like LicensePlate and Model.
                    Position = 4,
                    Name = "Color",
                    DeclaringType = Vehicle,
                    PropertyType = String,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.Color,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, string value) => obj.Color = value!,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.Vehicle).GetProperty("Color", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, int /* System.Int32 */ >
                {
                    // An int property, so it is non-nullable. NumberOfSeats and NumberOfDoors
                    // differ only in name, position and accessor.
                    Position = 5,
                    Name = "NumberOfSeats",
                    DeclaringType = Vehicle,
                    PropertyType = Int32,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.NumberOfSeats,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, int value) => obj.NumberOfSeats = value,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.Vehicle).GetProperty("NumberOfSeats", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, int /* System.Int32 */ >
                {
                    // Same as NumberOfSeats, at Position 6.
                    Position = 6,
                    Name = "NumberOfDoors",
                    DeclaringType = Vehicle,
                    PropertyType = Int32,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.NumberOfDoors,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, int value) => obj.NumberOfDoors = value,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.Vehicle).GetProperty("NumberOfDoors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, bool /* System.Boolean */ >
                {
                    // The last property declared on Vehicle itself. It is a bool, so it can never
                    // be null.
                    Position = 7,
                    Name = "Active",
                    DeclaringType = Vehicle,
                    PropertyType = Boolean,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.Active,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, bool value) => obj.Active = value,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.Vehicle).GetProperty("Active", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, global::System.Nullable<global::System.Guid>>
                {
                    // Id is inherited, so MemberInfoFactory calls GetProperty on BaseDbEntity, and
                    // a lookup on Vehicle would not be needed. The ! in the setter has no effect
                    // on a Guid? value, so null passes straight through.
                    Position = 8,
                    Name = "Id",
                    DeclaringType = Vehicle,
                    PropertyType = Nullable_Guid,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.Id,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, global::System.Nullable<global::System.Guid> value) => obj.Id = value!,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.BaseDbEntity).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.Guid>), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = false,
                    IsSetterNonNullable = false
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, global::System.Nullable<global::System.Guid>>
                {
                    // An inherited Guid? property, looked up on BaseDbEntity like Id.
                    Position = 9,
                    Name = "CreatedByUserId",
                    DeclaringType = Vehicle,
                    PropertyType = Nullable_Guid,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.CreatedByUserId,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, global::System.Nullable<global::System.Guid> value) => obj.CreatedByUserId = value!,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.BaseDbEntity).GetProperty("CreatedByUserId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.Guid>), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = false,
                    IsSetterNonNullable = false
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, global::System.Nullable<global::System.Guid>>
                {
                    // Same as CreatedByUserId, at Position 10.
                    Position = 10,
                    Name = "UpdatedByUserId",
                    DeclaringType = Vehicle,
                    PropertyType = Nullable_Guid,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.UpdatedByUserId,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, global::System.Nullable<global::System.Guid> value) => obj.UpdatedByUserId = value!,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.BaseDbEntity).GetProperty("UpdatedByUserId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.Guid>), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = false,
                    IsSetterNonNullable = false
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, global::System.DateTime>
                {
                    // A non-nullable DateTime from BaseDbEntity. Unlike the DateTime? properties
                    // above, it always holds a value.
                    Position = 11,
                    Name = "CreatedAt",
                    DeclaringType = Vehicle,
                    PropertyType = DateTime,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.CreatedAt,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, global::System.DateTime value) => obj.CreatedAt = value,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.BaseDbEntity).GetProperty("CreatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, global::System.DateTime>
                {
                    // Same as CreatedAt, at Position 12.
                    Position = 12,
                    Name = "UpdatedAt",
                    DeclaringType = Vehicle,
                    PropertyType = DateTime,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.UpdatedAt,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, global::System.DateTime value) => obj.UpdatedAt = value,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.BaseDbEntity).GetProperty("UpdatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true
                },

                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.Entities.Vehicle, bool /* System.Boolean */ >
                {
                    // The last entry: an inherited bool that is non-nullable in both directions.
                    Position = 13,
                    Name = "IsDeleted",
                    DeclaringType = Vehicle,
                    PropertyType = Boolean,
                    Getter = (ref global::Shared.Common.Entities.Vehicle obj) => obj.IsDeleted,
                    Setter = (ref global::Shared.Common.Entities.Vehicle obj, bool value) => obj.IsDeleted = value,
                    MemberInfoFactory = static () => typeof(global::Shared.Common.Entities.BaseDbEntity).GetProperty("IsDeleted", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true
                },
            ];
        }

        /// <summary>
        /// Creates Vehicle through its parameterless constructor, with no arguments to collect. The
        /// properties are then set one by one through the setters above.
        /// </summary>
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_Vehicle()
        {
            // EmptyArgumentState fits a constructor with no parameters. That is why no
            // ParametersFactory or ParameterizedConstructor is given.
            return new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Shared.Common.Entities.Vehicle, global::PolyType.SourceGenModel.EmptyArgumentState>
            {
                // MethodBaseFactory looks up the constructor with Type.EmptyTypes. It returns null
                // if Vehicle has no parameterless constructor left.
                DeclaringType = Vehicle,
                DefaultConstructor = static () => new global::Shared.Common.Entities.Vehicle(),
                MethodBaseFactory = static () => typeof(global::Shared.Common.Entities.Vehicle).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                IsPublic = true
            };
        }
    }
}
