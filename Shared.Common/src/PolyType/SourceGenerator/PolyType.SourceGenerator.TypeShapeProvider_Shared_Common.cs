/*
 * Describes five methods of the IApiHub interface to the PolyType runtime, so callers can list
 * their parameters and invoke them without reflecting over argument values. Each method shape
 * pairs with the parameter factory that carries the same number suffix, passed as
 * ParametersFactory, so the parameter list is built only when asked for. Arguments travel in a
 * SmallArgumentState value. A caller creates it with ArgumentStateConstructor, fills it through
 * each parameter's Setter by position, then passes it by ref to MethodInvoker, which unpacks the
 * fields into the real interface call. Reflection metadata is resolved lazily by factories that
 * find the method by name and exact parameter types.
 */
namespace PolyType.SourceGenerator;

using global::Shared.Common.Entities;
using global::System;
using global::System.CodeDom.Compiler;
using global::System.Collections.Generic;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Reflection;

using PolyType;
using PolyType.Abstractions;
using PolyType.SourceGenModel;


/// <summary>
/// A generated <see cref="ITypeShapeProvider"/> implementation based on <see cref="global::Shared.Common"/>.
/// </summary>
internal sealed partial class TypeShapeProvider_Shared_Common : SourceGenTypeShapeProvider
{
    /// <summary>
    /// Builds the five parameter shapes for ProductionRun_ConfirmSupplyBatchAsync, whose arguments
    /// sit in one five-field tuple inside SmallArgumentState: three Guids, then two decimals. Each
    /// shape's Position must agree with the tuple field it reads and with the index used on
    /// GetParameters. Otherwise a value would be read from or written to the wrong argument.
    /// </summary>
    private IParameterShape[] __CreateMethodParameters_IApiHub_281()
    {
        // A new array is created on every call, so the caller owns it; entries run in Position
        // order from 0 to 4.
        return new IParameterShape[]
        {
            new SourceGenParameterShape<SmallArgumentState<(Guid, Guid, Guid, decimal, decimal)>, Guid>
            {
                // Position is zero-based while tuple fields are one-based, so position 0 maps to
                // Item1 and position 4 to Item5. The Guid parameters are required and
                // non-nullable, since a Guid cannot be null and no default is declared for them.
                Position = 0,
                Name = "productionRunId",
                ParameterType = Guid,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Arguments.Item1,
                Setter = static (ref state, value) => state.Arguments.Item1 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ConfirmSupplyBatchAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(Guid), typeof(Guid), typeof(Guid), typeof(decimal), typeof(decimal) }, null)?.GetParameters()[0],
            },
            new SourceGenParameterShape<SmallArgumentState<(Guid, Guid, Guid, decimal, decimal)>, Guid>
            {
                // Getter and Setter take the state by ref, so the setter writes straight into the
                // caller's argument state rather than into a copy. If the state were passed by
                // value, every assignment would be lost before the invoker runs.
                Position = 1,
                Name = "productionBatchId",
                ParameterType = Guid,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Arguments.Item2,
                Setter = static (ref state, value) => state.Arguments.Item2 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ConfirmSupplyBatchAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(Guid), typeof(Guid), typeof(Guid), typeof(decimal), typeof(decimal) }, null)?.GetParameters()[1],
            },
            new SourceGenParameterShape<SmallArgumentState<(Guid, Guid, Guid, decimal, decimal)>, Guid>
            {
                // The reflection lookup passes the full parameter type list, so an overload with
                // the same name but another signature is not picked. If nothing matches, the
                // null-conditional yields null instead of throwing, and GetParameters is not
                // reached.
                Position = 2,
                Name = "productionRunSupplyBatchId",
                ParameterType = Guid,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Arguments.Item3,
                Setter = static (ref state, value) => state.Arguments.Item3 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ConfirmSupplyBatchAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(Guid), typeof(Guid), typeof(Guid), typeof(decimal), typeof(decimal) }, null)?.GetParameters()[2],
            },
            new SourceGenParameterShape<SmallArgumentState<(Guid, Guid, Guid, decimal, decimal)>, decimal>
            {
                // The two decimal quantities carry the same required, non-nullable flags as the
                // Guids. Nothing here limits their range, so zero or negative values reach the
                // interface call unchanged.
                Position = 3,
                Name = "crackedQuantity",
                ParameterType = Decimal,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Arguments.Item4,
                Setter = static (ref state, value) => state.Arguments.Item4 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ConfirmSupplyBatchAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(Guid), typeof(Guid), typeof(Guid), typeof(decimal), typeof(decimal) }, null)?.GetParameters()[3],
            },
            new SourceGenParameterShape<SmallArgumentState<(Guid, Guid, Guid, decimal, decimal)>, decimal>
            {
                // Last position. The reflection index 4 must stay equal to Position, because
                // GetParameters returns parameters in declaration order.
                Position = 4,
                Name = "dirtyQuantity",
                ParameterType = Decimal,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Arguments.Item5,
                Setter = static (ref state, value) => state.Arguments.Item5 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ConfirmSupplyBatchAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(Guid), typeof(Guid), typeof(Guid), typeof(decimal), typeof(decimal) }, null)?.GetParameters()[4],
            },
        };
    }

    /// <summary>
    /// Builds the method shape for ProductionRun_FinishBatchAsync, which takes two Guids and an
    /// optional string array. IsAsync is set, while both the third generic argument and ReturnType
    /// name ProductionRun itself rather than a task type.
    /// </summary>
    private IMethodShape __CreateMethod_IApiHub_282_ProductionRun_FinishBatchAsync()
    {
        // The generic arguments are the declaring interface, the argument state that carries the
        // inputs, and the result type. The state constructor below starts from default values: two
        // empty Guids and a null array. Its first 3 is the argument count. The second 3, binary
        // 011, lines up with positions 0 and 1, which are marked required, and leaves includes at
        // position 2 outside it.
        return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(Guid, Guid, string[])>, ProductionRun>
        {
            // Name repeats the string used in MethodBaseFactory and in each parameter's
            // ReflectionInfoFactory. Renaming the interface member means changing all of them
            // together.
            Name = "ProductionRun_FinishBatchAsync",
            IsPublic = true,
            IsAsync = true,
            DeclaringType = IApiHub,
            ReturnType = ProductionRun,
            ParametersFactory = __CreateMethodParameters_IApiHub_282,
            MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FinishBatchAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(Guid), typeof(Guid), typeof(string[]) }, null),
            ArgumentStateConstructor = static () => new SmallArgumentState<(Guid, Guid, string[])>(default, 3, 3),
            MethodInvoker = static (target, ref state)
#nullable disable
                => target.ProductionRun_FinishBatchAsync(state.Arguments.Item1, state.Arguments.Item2, state.Arguments.Item3),
#nullable enable
        };
    }

    /// <summary>
    /// Parameter shapes for FinishBatchAsync, read from the (Guid, Guid, string[]) tuple; here the
    /// last parameter is optional.
    /// </summary>
    private IParameterShape[] __CreateMethodParameters_IApiHub_282()
    {
        // The array length, three, matches the argument count passed to this method's state
        // constructor.
        return new IParameterShape[]
        {
            new SourceGenParameterShape<SmallArgumentState<(Guid, Guid, string[])>, Guid>
            {
                // Follows the same rules as the Guids of the confirm-supply method: required,
                // non-nullable and mapped to Item1.
                Position = 0,
                Name = "productionRunId",
                ParameterType = Guid,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Arguments.Item1,
                Setter = static (ref state, value) => state.Arguments.Item1 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FinishBatchAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(Guid), typeof(Guid), typeof(string[]) }, null)?.GetParameters()[0],
            },
            new SourceGenParameterShape<SmallArgumentState<(Guid, Guid, string[])>, Guid>
            {
                // The second Guid maps to Item2 and to reflection index 1.
                Position = 1,
                Name = "productionBatchId",
                ParameterType = Guid,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Arguments.Item2,
                Setter = static (ref state, value) => state.Arguments.Item2 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FinishBatchAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(Guid), typeof(Guid), typeof(string[]) }, null)?.GetParameters()[1],
            },
            new SourceGenParameterShape<SmallArgumentState<(Guid, Guid, string[])>, string[]>
            {
                // includes is neither required nor non-nullable, and it declares
                // default(string[]), which is null, as its default. A caller that never sets it
                // leaves the state constructor's null in place, and the invoker passes that null
                // on. The #nullable disable around the invoker keeps this possibly-null array from
                // raising warnings at the call.
                Position = 2,
                Name = "includes",
                ParameterType = Array_String,
                Kind = ParameterKind.MethodParameter,
                IsPublic = true,
                DefaultValue = default(string[]),
                HasDefaultValue = true,
                Getter = static (ref state) => state.Arguments.Item3,
                Setter = static (ref state, value) => state.Arguments.Item3 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FinishBatchAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(Guid), typeof(Guid), typeof(string[]) }, null)?.GetParameters()[2],
            },
        };
    }

    /// <summary>
    /// Method shape for ProductionRun_IsEggGraderCommittedAsync, which takes one Guid and yields a
    /// bool. With a single argument the state type is SmallArgumentState&lt;Guid&gt; rather than a
    /// tuple, so the invoker passes state.Arguments whole. The constructor gets count 1 and the
    /// value 1, bit 0 for the one required parameter.
    /// </summary>
    private IMethodShape __CreateMethod_IApiHub_283_ProductionRun_IsEggGraderCommittedAsync()
    {
        // The result type is bool, described by the Boolean shape set as ReturnType.
        return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<Guid>, bool>
        {
            // The same literal appears in MethodBaseFactory and in the parameter's reflection
            // lookup.
            Name = "ProductionRun_IsEggGraderCommittedAsync",
            IsPublic = true,
            IsAsync = true,
            DeclaringType = IApiHub,
            ReturnType = Boolean,
            ParametersFactory = __CreateMethodParameters_IApiHub_283,
            MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_IsEggGraderCommittedAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(Guid) }, null),
            ArgumentStateConstructor = static () => new SmallArgumentState<Guid>(default, 1, 1),
            MethodInvoker = static (target, ref state)
#nullable disable
                => target.ProductionRun_IsEggGraderCommittedAsync(state.Arguments),
#nullable enable
        };
    }

    /// <summary>
    /// Builds the only parameter shape. Its Getter and Setter read and replace the whole Arguments
    /// value instead of a tuple field, which fits the non-tuple state type chosen in the method
    /// shape.
    /// </summary>
    private IParameterShape[] __CreateMethodParameters_IApiHub_283()
    {
        return new IParameterShape[]
        {
            new SourceGenParameterShape<SmallArgumentState<Guid>, Guid>
            {
                // Position 0 and GetParameters()[0] both point at the only parameter, eggGraderId.
                Position = 0,
                Name = "eggGraderId",
                ParameterType = Guid,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Arguments,
                Setter = static (ref state, value) => state.Arguments = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_IsEggGraderCommittedAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(Guid) }, null)?.GetParameters()[0],
            },
        };
    }

    /// <summary>
    /// Method shape for ProductionRunStatus_GetAllAsync, which takes an includes array and an
    /// includeDeleted flag and yields a list of ProductionRunStatus. Both parameters have defaults,
    /// so the state constructor gets count 2 and the value 0. No argument has to be set before
    /// invoking.
    /// </summary>
    private IMethodShape __CreateMethod_IApiHub_284_ProductionRunStatus_GetAllAsync()
    {
        // The result is the list type itself, matching List_ProductionRunStatus given as
        // ReturnType.
        return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(string[], bool)>, List<ProductionRunStatus>>
        {
            // The reflection lookup here uses the signature (string[], bool), the same as the
            // supply-status method below; only the name tells them apart.
            Name = "ProductionRunStatus_GetAllAsync",
            IsPublic = true,
            IsAsync = true,
            DeclaringType = IApiHub,
            ReturnType = List_ProductionRunStatus,
            ParametersFactory = __CreateMethodParameters_IApiHub_284,
            MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRunStatus_GetAllAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(string[]), typeof(bool) }, null),
            ArgumentStateConstructor = static () => new SmallArgumentState<(string[], bool)>(default, 2, 0),
            MethodInvoker = static (target, ref state)
#nullable disable
                => target.ProductionRunStatus_GetAllAsync(state.Arguments.Item1, state.Arguments.Item2),
#nullable enable
        };
    }

    /// <summary>
    /// Parameter shapes for the two optional arguments, in tuple order: Item1, then Item2.
    /// </summary>
    private IParameterShape[] __CreateMethodParameters_IApiHub_284()
    {
        // The array holds two entries, matching the count of 2 given to the state constructor.
        return new IParameterShape[]
        {
            new SourceGenParameterShape<SmallArgumentState<(string[], bool)>, string[]>
            {
                // includes has the same optional, null-default form it has in FinishBatchAsync.
                Position = 0,
                Name = "includes",
                ParameterType = Array_String,
                Kind = ParameterKind.MethodParameter,
                IsPublic = true,
                DefaultValue = default(string[]),
                HasDefaultValue = true,
                Getter = static (ref state) => state.Arguments.Item1,
                Setter = static (ref state, value) => state.Arguments.Item1 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRunStatus_GetAllAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(string[]), typeof(bool) }, null)?.GetParameters()[0],
            },
            new SourceGenParameterShape<SmallArgumentState<(string[], bool)>, bool>
            {
                // includeDeleted is non-nullable, as a bool must be. HasDefaultValue is set but no
                // DefaultValue is assigned. An unset flag keeps false, the default the state
                // constructor puts in place.
                Position = 1,
                Name = "includeDeleted",
                ParameterType = Boolean,
                Kind = ParameterKind.MethodParameter,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = true,
                Getter = static (ref state) => state.Arguments.Item2,
                Setter = static (ref state, value) => state.Arguments.Item2 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRunStatus_GetAllAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(string[]), typeof(bool) }, null)?.GetParameters()[1],
            },
        };
    }

    /// <summary>
    /// Has the same structure as the ProductionRunStatus shape and differs only in the method name
    /// and the ProductionRunSupplyStatus list result. Both take (string[], bool), with count 2 and
    /// no required argument.
    /// </summary>
    private IMethodShape __CreateMethod_IApiHub_285_ProductionRunSupplyStatus_GetAllAsync()
    {
        // The third generic argument, List<ProductionRunSupplyStatus>, must match ReturnType for
        // the invoker's result to fit the shape.
        return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(string[], bool)>, List<ProductionRunSupplyStatus>>
        {
            // This name and the lookups below must name the same interface member.
            Name = "ProductionRunSupplyStatus_GetAllAsync",
            IsPublic = true,
            IsAsync = true,
            DeclaringType = IApiHub,
            ReturnType = List_ProductionRunSupplyStatus,
            ParametersFactory = __CreateMethodParameters_IApiHub_285,
            MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRunSupplyStatus_GetAllAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(string[]), typeof(bool) }, null),
            ArgumentStateConstructor = static () => new SmallArgumentState<(string[], bool)>(default, 2, 0),
            MethodInvoker = static (target, ref state)
#nullable disable
                => target.ProductionRunSupplyStatus_GetAllAsync(state.Arguments.Item1, state.Arguments.Item2),
#nullable enable
        };
    }

    /// <summary>
    /// Parameters for ProductionRunSupplyStatus_GetAllAsync. The lookups name this method, so this
    /// factory and the status factory cannot be swapped, even though the signatures match.
    /// </summary>
    private IParameterShape[] __CreateMethodParameters_IApiHub_285()
    {
        // Two entries, in Position order, matching the count of 2 in the state constructor.
        return new IParameterShape[]
        {
            new SourceGenParameterShape<SmallArgumentState<(string[], bool)>, string[]>
            {
                // Optional array at Item1. When it is left unset, it reaches the call as null.
                Position = 0,
                Name = "includes",
                ParameterType = Array_String,
                Kind = ParameterKind.MethodParameter,
                IsPublic = true,
                DefaultValue = default(string[]),
                HasDefaultValue = true,
                Getter = static (ref state) => state.Arguments.Item1,
                Setter = static (ref state, value) => state.Arguments.Item1 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRunSupplyStatus_GetAllAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(string[]), typeof(bool) }, null)?.GetParameters()[0],
            },
            new SourceGenParameterShape<SmallArgumentState<(string[], bool)>, bool>
            {
                // Optional flag at Item2. It stays false unless a caller sets it through the
                // Setter.
                Position = 1,
                Name = "includeDeleted",
                ParameterType = Boolean,
                Kind = ParameterKind.MethodParameter,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = true,
                Getter = static (ref state) => state.Arguments.Item2,
                Setter = static (ref state, value) => state.Arguments.Item2 = value,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRunSupplyStatus_GetAllAsync", BindingFlags.Instance|BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] { typeof(string[]), typeof(bool) }, null)?.GetParameters()[1],
            },
        };
    }
}
