/*
 * Describes several production-run operations of IApiHub to the PolyType shape model so they can
 * be invoked through shapes as well as by direct calls. Each operation has a method shape and a
 * parameter-list factory, linked through ParametersFactory by a shared numeric suffix, and both
 * locate the same IApiHub method by reflection using one name and one parameter-type list. One
 * call's arguments live in a SmallArgumentState wrapping a three-item tuple.
 * ArgumentStateConstructor creates it with every slot defaulted, each parameter Setter fills the
 * slot at its Position, and MethodInvoker reads all three items and calls the interface method on
 * the target.
 */
namespace PolyType.SourceGenerator
{
    internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        /// <summary>
        /// Parameter shapes for ProductionRun_AddProductAsync, in declaration order: a run Guid, a
        /// ProductionRunProduct and an optional string array. Positions 0, 1 and 2 map one-to-one
        /// onto tuple Item1, Item2 and Item3, and the reflection lookups index GetParameters() by
        /// the same numbers. Reordering an entry means changing its Position, its getter and setter
        /// item, and its index together, or values land in the wrong slot.
        /// </summary>
        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_269() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunProduct, string[])>, global::System.Guid>
            {
                // Getter and Setter receive the argument state by ref, so a Setter writes straight
                // into the caller's state. The reflection lookup matches on the method name plus
                // the exact types Guid, ProductionRunProduct and string[], searching public,
                // non-public, instance and static members. If nothing matches, the ?. makes the
                // factory return null instead of throwing; otherwise GetParameters()[0] yields
                // this first parameter.
                Position = 0,
                Name = "productionRunId",
                ParameterType = Guid,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Value.Item1,
                Setter = static (ref state, value) => state.Value.Item1 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_AddProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::Shared.Common.Entities.ProductionRunProduct), typeof(string[])], null)?.GetParameters()[0],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunProduct, string[])>, global::Shared.Common.Entities.ProductionRunProduct>
            {
                // productionRunProduct is required and non-nullable, yet it still carries a
                // DefaultValue of default, with ! suppressing nullability analysis. Unlike
                // includes, it does not set HasDefaultValue. Slot 1 maps to Item2 and to
                // GetParameters()[1].
                Position = 1,
                Name = "productionRunProduct",
                ParameterType = ProductionRunProduct,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                DefaultValue = default(global::Shared.Common.Entities.ProductionRunProduct)!,
                Getter = static (ref state) => state.Value.Item2,
                Setter = static (ref state, value) => state.Value.Item2 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_AddProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::Shared.Common.Entities.ProductionRunProduct), typeof(string[])], null)?.GetParameters()[1],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunProduct, string[])>, string[]>
            {
                // includes is the only parameter here that sets neither IsRequired nor
                // IsNonNullable, and it sets HasDefaultValue with default(string[]), which is
                // null. A caller that never sets this slot leaves Item3 at the null the state was
                // created with, and that null reaches the method.
                Position = 2,
                Name = "includes",
                ParameterType = Array_String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsPublic = true,
                HasDefaultValue = true,
                DefaultValue = default(string[])!,
                Getter = static (ref state) => state.Value.Item3,
                Setter = static (ref state, value) => state.Value.Item3 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_AddProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::Shared.Common.Entities.ProductionRunProduct), typeof(string[])], null)?.GetParameters()[2],
            },
        ];

        /// <summary>
        /// Method shape for ProductionRun_UpdateProductAsync. It has the same parameter types as
        /// AddProductAsync (Guid, ProductionRunProduct, string[]), so it uses the same tuple type.
        /// Its type arguments fix IApiHub as the declaring type, that SmallArgumentState as the
        /// argument carrier and ProductionRun as the result type. The _270 parameter list it points
        /// to names UpdateProductAsync in its reflection lookups, so the two stay consistent.
        /// </summary>
        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_270_ProductionRun_UpdateProductAsync() => new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunProduct, string[])>, global::Shared.Common.Entities.ProductionRun>
        {
            // With IsAsync set, the shape reports ProductionRun as its result type and marks the
            // call as asynchronous. MethodBaseFactory uses the same name, flags and type list as
            // the parameter lookups. The state is built with count 3 and mask 1 << 1 | 1 << 0 = 2
            // | 1 = 3 (binary 011), which sets the bits for positions 0 and 1, both IsRequired,
            // and leaves bit 2 clear for the optional includes.
            Name = "ProductionRun_UpdateProductAsync",
            IsPublic = true,
            IsAsync = true,
            DeclaringType = IApiHub,
            ReturnType = ProductionRun,
            ParametersFactory = __CreateMethodParameters_IApiHub_270,
            MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_UpdateProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::Shared.Common.Entities.ProductionRunProduct), typeof(string[])], null),
            ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunProduct, string[])>((default, default, default), 3, 1 << 1 | 1 << 0),
            MethodInvoker = static (global::Shared.Interfaces.IApiHub? target, ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunProduct, string[])> arguments) =>
            {
                // Precondition: target must be non-null. The ! only silences the analyzer, so a
                // null target throws NullReferenceException at this call. Item3! passes includes
                // through as-is, including null, and the method's return value goes back to the
                // caller unchanged.
                return target!.ProductionRun_UpdateProductAsync(arguments.Value.Item1, arguments.Value.Item2, arguments.Value.Item3!);
            },
        };

        /// <summary>
        /// Parameter list for ProductionRun_UpdateProductAsync. Its entries match the _269 list
        /// except that every reflection lookup names UpdateProductAsync. The lists are kept
        /// separate so each ParameterInfo resolves against its own method.
        /// </summary>
        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_270() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunProduct, string[])>, global::System.Guid>
            {
                // Slot 0 holds the run id, read and written through Item1. Its reflection info is
                // parameter 0 of UpdateProductAsync, or null if no method with this exact
                // signature exists.
                Position = 0,
                Name = "productionRunId",
                ParameterType = Guid,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Value.Item1,
                Setter = static (ref state, value) => state.Value.Item1 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_UpdateProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::Shared.Common.Entities.ProductionRunProduct), typeof(string[])], null)?.GetParameters()[0],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunProduct, string[])>, global::Shared.Common.Entities.ProductionRunProduct>
            {
                // Slot 1 holds the ProductionRunProduct through Item2 and is required and
                // non-nullable. As in the Add list, it carries a DefaultValue without
                // HasDefaultValue.
                Position = 1,
                Name = "productionRunProduct",
                ParameterType = ProductionRunProduct,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                DefaultValue = default(global::Shared.Common.Entities.ProductionRunProduct)!,
                Getter = static (ref state) => state.Value.Item2,
                Setter = static (ref state, value) => state.Value.Item2 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_UpdateProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::Shared.Common.Entities.ProductionRunProduct), typeof(string[])], null)?.GetParameters()[1],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunProduct, string[])>, string[]>
            {
                // Optional slot 2 maps to Item3. An unset includes stays null, the value
                // ArgumentStateConstructor gives it, matching the declared default.
                Position = 2,
                Name = "includes",
                ParameterType = Array_String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsPublic = true,
                HasDefaultValue = true,
                DefaultValue = default(string[])!,
                Getter = static (ref state) => state.Value.Item3,
                Setter = static (ref state, value) => state.Value.Item3 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_UpdateProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::Shared.Common.Entities.ProductionRunProduct), typeof(string[])], null)?.GetParameters()[2],
            },
        ];

        /// <summary>
        /// Method shape for ProductionRun_StartProductAsync, which takes two Guids and the includes
        /// array, so its tuple is (Guid, Guid, string[]). Item1 carries the run id and Item2 the
        /// product id within that run. Pause and Remove share this exact tuple type.
        /// </summary>
        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_271_ProductionRun_StartProductAsync() => new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::Shared.Common.Entities.ProductionRun>
        {
            // The argument state starts as (default, default, default): Guid.Empty in both Guid
            // slots and null for includes. The mask 3 marks positions 0 and 1 as required, so only
            // includes may be left unset.
            Name = "ProductionRun_StartProductAsync",
            IsPublic = true,
            IsAsync = true,
            DeclaringType = IApiHub,
            ReturnType = ProductionRun,
            ParametersFactory = __CreateMethodParameters_IApiHub_271,
            MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_StartProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], null),
            ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>((default, default, default), 3, 1 << 1 | 1 << 0),
            MethodInvoker = static (global::Shared.Interfaces.IApiHub? target, ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])> arguments) =>
            {
                // The two Guids are passed positionally, Item1 then Item2. Swapping them still
                // compiles and calls the method with the ids exchanged, so slot order matters
                // here.
                return target!.ProductionRun_StartProductAsync(arguments.Value.Item1, arguments.Value.Item2, arguments.Value.Item3!);
            },
        };

        /// <summary>
        /// Parameter list for ProductionRun_StartProductAsync. The first two parameters both have
        /// ParameterType Guid and differ only by Position, Name and tuple item, so wiring a setter
        /// to the wrong item causes no type error.
        /// </summary>
        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_271() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>
            {
                // The run id goes to slot 0 and Item1. Its reflection info is parameter 0 of
                // StartProductAsync, looked up with the (Guid, Guid, string[]) signature.
                Position = 0,
                Name = "productionRunId",
                ParameterType = Guid,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Value.Item1,
                Setter = static (ref state, value) => state.Value.Item1 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_StartProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], null)?.GetParameters()[0],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>
            {
                // productionRunProductId goes to slot 1 and Item2. It is required and non-nullable
                // and has no DefaultValue entry, so it relies only on the state's initial default
                // until set.
                Position = 1,
                Name = "productionRunProductId",
                ParameterType = Guid,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Value.Item2,
                Setter = static (ref state, value) => state.Value.Item2 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_StartProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], null)?.GetParameters()[1],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, string[]>
            {
                // includes goes to optional slot 2 and Item3. It has the same defaulting as in the
                // other lists, so leaving it unset passes null to StartProductAsync.
                Position = 2,
                Name = "includes",
                ParameterType = Array_String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsPublic = true,
                HasDefaultValue = true,
                DefaultValue = default(string[])!,
                Getter = static (ref state) => state.Value.Item3,
                Setter = static (ref state, value) => state.Value.Item3 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_StartProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], null)?.GetParameters()[2],
            },
        ];

        /// <summary>
        /// Method shape for ProductionRun_PauseProductAsync. It has the same tuple, mask and
        /// invoker pattern as StartProductAsync and differs only in the method name used for
        /// invocation and reflection. Its parameters come from the _272 list.
        /// </summary>
        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_272_ProductionRun_PauseProductAsync() => new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::Shared.Common.Entities.ProductionRun>
        {
            // MethodBaseFactory resolves PauseProductAsync with the (Guid, Guid, string[])
            // signature and returns null if absent. ArgumentStateConstructor again uses count 3
            // and required mask 3 (positions 0 and 1).
            Name = "ProductionRun_PauseProductAsync",
            IsPublic = true,
            IsAsync = true,
            DeclaringType = IApiHub,
            ReturnType = ProductionRun,
            ParametersFactory = __CreateMethodParameters_IApiHub_272,
            MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_PauseProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], null),
            ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>((default, default, default), 3, 1 << 1 | 1 << 0),
            MethodInvoker = static (global::Shared.Interfaces.IApiHub? target, ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])> arguments) =>
            {
                // Requires a non-null target, and includes may be null. The result of
                // PauseProductAsync is returned directly.
                return target!.ProductionRun_PauseProductAsync(arguments.Value.Item1, arguments.Value.Item2, arguments.Value.Item3!);
            },
        };

        /// <summary>
        /// Parameter list for ProductionRun_PauseProductAsync. Its positions, names and tuple items
        /// mirror the Start list, but every reflection lookup names PauseProductAsync, so each
        /// ParameterInfo belongs to this method.
        /// </summary>
        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_272() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>
            {
                // Slot 0 holds the run id through Item1, and its reflection index is 0.
                Position = 0,
                Name = "productionRunId",
                ParameterType = Guid,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Value.Item1,
                Setter = static (ref state, value) => state.Value.Item1 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_PauseProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], null)?.GetParameters()[0],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>
            {
                // Slot 1 holds the product id through Item2, and its reflection index is 1. Like
                // slot 0 it is a Guid, so only Position tells the two apart.
                Position = 1,
                Name = "productionRunProductId",
                ParameterType = Guid,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Value.Item2,
                Setter = static (ref state, value) => state.Value.Item2 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_PauseProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], null)?.GetParameters()[1],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, string[]>
            {
                // Optional slot 2 holds includes through Item3, and its reflection index is 2. The
                // shape reports a null default.
                Position = 2,
                Name = "includes",
                ParameterType = Array_String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsPublic = true,
                HasDefaultValue = true,
                DefaultValue = default(string[])!,
                Getter = static (ref state) => state.Value.Item3,
                Setter = static (ref state, value) => state.Value.Item3 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_PauseProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], null)?.GetParameters()[2],
            },
        ];

        /// <summary>
        /// Method shape for ProductionRun_RemoveProductAsync. It has the same (Guid, Guid,
        /// string[]) tuple as Start and Pause and takes its parameter shapes from the _273 factory,
        /// which must list the same three positions in the same order as this shape's invoker reads
        /// them.
        /// </summary>
        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_273_ProductionRun_RemoveProductAsync() => new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::Shared.Common.Entities.ProductionRun>
        {
            // Reflection resolves RemoveProductAsync by name and exact parameter types. The
            // argument state starts with both Guids empty and includes null, and mask 3 requires
            // only positions 0 and 1.
            Name = "ProductionRun_RemoveProductAsync",
            IsPublic = true,
            IsAsync = true,
            DeclaringType = IApiHub,
            ReturnType = ProductionRun,
            ParametersFactory = __CreateMethodParameters_IApiHub_273,
            MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_RemoveProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], null),
            ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>((default, default, default), 3, 1 << 1 | 1 << 0),
            MethodInvoker = static (global::Shared.Interfaces.IApiHub? target, ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])> arguments) =>
            {
                // target must be non-null. Item1, Item2 and Item3 are passed in that order as run
                // id, product id and includes, and the returned value is handed back without
                // change.
                return target!.ProductionRun_RemoveProductAsync(arguments.Value.Item1, arguments.Value.Item2, arguments.Value.Item3!);
            },
        };
    }
}
