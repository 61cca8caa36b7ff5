/*
 * Describes a set of asynchronous methods on the IApiHub interface as PolyType method shapes.
 * Generic code can then read each method's name, parameters and return type, and call it through
 * delegates instead of reflection. Each method has a pair of factories: one builds a
 * SourceGenMethodShape whose argument state holds the call's arguments (a single value, or a value
 * tuple when there are two parameters), and one builds the parameter shapes whose getters and
 * setters read and write that same state. A caller creates the state with
 * ArgumentStateConstructor, fills it through the parameter setters, then passes it with an IApiHub
 * target to MethodInvoker. The type shape properties are shared by all the factories as declaring,
 * return and parameter types.
 */
namespace PolyType.SourceGenerator
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Reflection;
    using PolyType;
    using PolyType.Abstractions;
    using PolyType.SourceGenModel;
    using System.Buffers;
    using Shared.Common.Entities;
    using Shared.Interfaces;

    internal sealed partial class TypeShapeProvider_Shared_Common : SourceGenTypeShapeProvider
    {
        /// <summary>
        /// Return type shape for ProductionRun_GetAllAsync and ProductionRun_GetUnfinishedAsync.
        /// </summary>
        public ITypeShape<List<global::Shared.Common.Entities.ProductionRun>> List_ProductionRun { get; }

        /// <summary>
        /// Parameter type shape for every includes parameter in this class.
        /// </summary>
        public ITypeShape<string[]> Array_String { get; }

        /// <summary>
        /// Declaring type of every method shape here. The factories read this property when they
        /// run, so it must already hold a shape by then, or the method shape would record null.
        /// </summary>
        public ITypeShape<global::Shared.Interfaces.IApiHub> IApiHub { get; }

        /// <summary>
        /// Parameter type of the single argument of ProductPackagingType_DeleteAsync.
        /// </summary>
        public ITypeShape<global::Shared.Common.Entities.ProductPackagingType> ProductPackagingType { get; }

        /// <summary>
        /// Parameter type for the first tuple element in ProductionRun_FindByIdAsync and
        /// ProductionRun_FindUnfinishedAsync.
        /// </summary>
        public ITypeShape<Guid> Guid { get; }

        public ITypeShape<Type> Type { get; }

        /// <summary>
        /// Serves as a return type (FindById, FindUnfinished, Save) and as a parameter type (Save,
        /// and the ProductionRun delete method).
        /// </summary>
        public ITypeShape<global::Shared.Common.Entities.ProductionRun> ProductionRun { get; }

        /// <summary>
        /// Return type of both delete methods and parameter type of includeDeleted.
        /// </summary>
        public ITypeShape<bool> Boolean { get; }

        /// <summary>
        /// Single-parameter layout: the argument state stores the entity itself in Argument0 rather
        /// than in a tuple.
        /// </summary>
        private IMethodShape __CreateMethod_IApiHub_259_ProductPackagingType_DeleteAsync()
        {
            // ArgumentStateConstructor starts the state with the type's default value, a parameter
            // count of 1 and mask 1UL. Bit 0 of the mask is set, which lines up with IsRequired on
            // the only parameter. MethodBaseFactory looks the method up by name plus the exact
            // parameter type array, so a same-named method with another signature is not matched.
            // If nothing matches, GetMethod returns null. MethodInvoker reads Argument0, calls the
            // interface method and wraps its return in a ValueTask<bool>.
            return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<global::Shared.Common.Entities.ProductPackagingType>, bool> { Name = "ProductPackagingType_DeleteAsync", IsPublic = true, IsAsync = true, DeclaringType = IApiHub, ReturnType = Boolean, ParametersFactory = __CreateMethodParameters_IApiHub_259, MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_DeleteAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Shared.Common.Entities.ProductPackagingType)}, null), ArgumentStateConstructor = () => new SmallArgumentState<global::Shared.Common.Entities.ProductPackagingType>(default(global::Shared.Common.Entities.ProductPackagingType)!, 1, 1UL), MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<bool>(target!.ProductPackagingType_DeleteAsync(state.Argument0)) };
        }

        /// <summary>
        /// Handed to ParametersFactory as a method group, so the array is built only when the shape
        /// invokes the delegate, not when the method shape is created.
        /// </summary>
        private IParameterShape[] __CreateMethodParameters_IApiHub_259()
        {
            // Array order must match each entry's Position and the slot its getter and setter
            // touch.
            return new IParameterShape[]
            {
                new SourceGenParameterShape<SmallArgumentState<global::Shared.Common.Entities.ProductPackagingType>, global::Shared.Common.Entities.ProductPackagingType>
                {
                    // Required and non-nullable, with HasDefaultValue not set, so callers are
                    // expected to supply the argument. DefaultValue carries the type's default
                    // only as a placeholder. The reflection lookup repeats the method's signature
                    // and takes parameter index 0 to match Position; the null-conditional yields
                    // null if the method is not found.
                    Position = 0,
                    Name = "productPackagingType",
                    ParameterType = ProductPackagingType,
                    Kind = ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    DefaultValue = default(global::Shared.Common.Entities.ProductPackagingType)!,
                    Getter = static (ref state) => state.Argument0,
                    Setter = static (ref state, value) => state.Argument0 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_DeleteAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Shared.Common.Entities.ProductPackagingType)}, null)?.GetParameters()[0],
                },
            };
        }

        /// <summary>
        /// Two-parameter layout: SmallArgumentState holds both arguments in one (Guid, string[])
        /// value tuple in Argument0. Item1 is the first declared parameter and Item2 the second.
        /// </summary>
        private IMethodShape __CreateMethod_IApiHub_260_ProductionRun_FindByIdAsync()
        {
            // Count is 2 and the mask is 1UL, binary 01: bit 0 (id) is set and bit 1 (includes) is
            // clear, matching which parameter shape is marked IsRequired. MethodInvoker unpacks
            // Item1 and Item2 in declaration order when calling the interface method.
            return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(Guid, string[])>, global::Shared.Common.Entities.ProductionRun> { Name = "ProductionRun_FindByIdAsync", IsPublic = true, IsAsync = true, DeclaringType = IApiHub, ReturnType = ProductionRun, ParametersFactory = __CreateMethodParameters_IApiHub_260, MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FindByIdAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.Guid), typeof(string[])}, null), ArgumentStateConstructor = () => new SmallArgumentState<(Guid, string[])>(default((Guid, string[]))!, 2, 1UL), MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.ProductionRun>(target!.ProductionRun_FindByIdAsync(state.Argument0.Item1, state.Argument0.Item2)) };
        }

        /// <summary>
        /// Both shapes share the same tuple state, each owning one element of it.
        /// </summary>
        private IParameterShape[] __CreateMethodParameters_IApiHub_260()
        {
            // Entry order must match Item1 and Item2 and Positions 0 and 1.
            return new IParameterShape[]
            {
                new SourceGenParameterShape<SmallArgumentState<(Guid, string[])>, Guid>
                {
                    // The setter builds a new tuple from the new value and the current Item2.
                    // Setting id therefore leaves an includes value that was already set
                    // unchanged. No DefaultValue is given because the argument is required.
                    Position = 0,
                    Name = "id",
                    ParameterType = Guid,
                    Kind = ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    Getter = static (ref state) => state.Argument0.Item1,
                    Setter = static (ref state, value) => state.Argument0 = (value, state.Argument0.Item2),
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FindByIdAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.Guid), typeof(string[])}, null)?.GetParameters()[0],
                },
                new SourceGenParameterShape<SmallArgumentState<(Guid, string[])>, string[]>
                {
                    // Optional: HasDefaultValue is true with a null array default, and IsRequired
                    // and IsNonNullable are left unset, so a missing or null includes is accepted.
                    // Position 1 maps to Item2 and to GetParameters()[1]. The setter copies Item1
                    // forward so an id that was already set survives.
                    Position = 1,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = ParameterKind.MethodParameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = default(string[])!,
                    Getter = static (ref state) => state.Argument0.Item2,
                    Setter = static (ref state, value) => state.Argument0 = (state.Argument0.Item1, value),
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FindByIdAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.Guid), typeof(string[])}, null)?.GetParameters()[1],
                },
            };
        }

        /// <summary>
        /// Same (Guid, string[]) layout and required mask as ProductionRun_FindByIdAsync. Only the
        /// method name and the first parameter's name differ.
        /// </summary>
        private IMethodShape __CreateMethod_IApiHub_261_ProductionRun_FindUnfinishedAsync()
        {
            // Mask 1UL again: only the Guid in Item1 is required. A fresh state holds
            // default((Guid, string[])), an empty Guid and a null array, until the setters run.
            return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(Guid, string[])>, global::Shared.Common.Entities.ProductionRun> { Name = "ProductionRun_FindUnfinishedAsync", IsPublic = true, IsAsync = true, DeclaringType = IApiHub, ReturnType = ProductionRun, ParametersFactory = __CreateMethodParameters_IApiHub_261, MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FindUnfinishedAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.Guid), typeof(string[])}, null), ArgumentStateConstructor = () => new SmallArgumentState<(Guid, string[])>(default((Guid, string[]))!, 2, 1UL), MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.ProductionRun>(target!.ProductionRun_FindUnfinishedAsync(state.Argument0.Item1, state.Argument0.Item2)) };
        }

        /// <summary>
        /// Builds the two parameter shapes over the shared (Guid, string[]) tuple.
        /// </summary>
        private IParameterShape[] __CreateMethodParameters_IApiHub_261()
        {
            // Entry order must match Item1 and Item2 and Positions 0 and 1.
            return new IParameterShape[]
            {
                new SourceGenParameterShape<SmallArgumentState<(Guid, string[])>, Guid>
                {
                    // eggGraderId lives in Item1. Its setter rebuilds the tuple and carries the
                    // current Item2 along.
                    Position = 0,
                    Name = "eggGraderId",
                    ParameterType = Guid,
                    Kind = ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    Getter = static (ref state) => state.Argument0.Item1,
                    Setter = static (ref state, value) => state.Argument0 = (value, state.Argument0.Item2),
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FindUnfinishedAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.Guid), typeof(string[])}, null)?.GetParameters()[0],
                },
                new SourceGenParameterShape<SmallArgumentState<(Guid, string[])>, string[]>
                {
                    // includes is optional and defaults to null. It reads and writes Item2 and
                    // keeps Item1 when set.
                    Position = 1,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = ParameterKind.MethodParameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = default(string[])!,
                    Getter = static (ref state) => state.Argument0.Item2,
                    Setter = static (ref state, value) => state.Argument0 = (state.Argument0.Item1, value),
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FindUnfinishedAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.Guid), typeof(string[])}, null)?.GetParameters()[1],
                },
            };
        }

        /// <summary>
        /// Both parameters are optional here. Because tuple order follows declaration order,
        /// includes is Item1 in this method, unlike the Find methods where it is Item2.
        /// </summary>
        private IMethodShape __CreateMethod_IApiHub_262_ProductionRun_GetAllAsync()
        {
            // Mask 0UL because neither parameter is marked required. A fresh state is
            // default((string[], bool)), that is (null, false), so an invocation with no setter
            // calls passes a null includes and false for includeDeleted. The result is wrapped as
            // ValueTask<List<ProductionRun>>.
            return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(string[], bool)>, List<global::Shared.Common.Entities.ProductionRun>> { Name = "ProductionRun_GetAllAsync", IsPublic = true, IsAsync = true, DeclaringType = IApiHub, ReturnType = List_ProductionRun, ParametersFactory = __CreateMethodParameters_IApiHub_262, MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_GetAllAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(string[]), typeof(bool)}, null), ArgumentStateConstructor = () => new SmallArgumentState<(string[], bool)>(default((string[], bool))!, 2, 0UL), MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<List<global::Shared.Common.Entities.ProductionRun>>(target!.ProductionRun_GetAllAsync(state.Argument0.Item1, state.Argument0.Item2)) };
        }

        /// <summary>
        /// Builds the two parameter shapes over the shared (string[], bool) tuple.
        /// </summary>
        private IParameterShape[] __CreateMethodParameters_IApiHub_262()
        {
            // Position 0 maps to Item1 (includes) and Position 1 to Item2 (includeDeleted), so the
            // entry order must follow that.
            return new IParameterShape[]
            {
                new SourceGenParameterShape<SmallArgumentState<(string[], bool)>, string[]>
                {
                    // Reads and writes Item1. The setter keeps the current includeDeleted flag in
                    // Item2.
                    Position = 0,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = ParameterKind.MethodParameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = default(string[])!,
                    Getter = static (ref state) => state.Argument0.Item1,
                    Setter = static (ref state, value) => state.Argument0 = (value, state.Argument0.Item2),
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_GetAllAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(string[]), typeof(bool)}, null)?.GetParameters()[0],
                },
                new SourceGenParameterShape<SmallArgumentState<(string[], bool)>, bool>
                {
                    // IsNonNullable is set because a bool cannot be null, yet the parameter is
                    // optional through HasDefaultValue. The getter and setter work on Item2 and
                    // preserve includes in Item1.
                    Position = 1,
                    Name = "includeDeleted",
                    ParameterType = Boolean,
                    Kind = ParameterKind.MethodParameter,
                    IsNonNullable = true,
                    IsPublic = true,
                    HasDefaultValue = true,
                    Getter = static (ref state) => state.Argument0.Item2,
                    Setter = static (ref state, value) => state.Argument0 = (state.Argument0.Item1, value),
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_GetAllAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(string[]), typeof(bool)}, null)?.GetParameters()[1],
                },
            };
        }

        /// <summary>
        /// Single optional parameter, so the state holds the string array directly instead of a
        /// tuple.
        /// </summary>
        private IMethodShape __CreateMethod_IApiHub_263_ProductionRun_GetUnfinishedAsync()
        {
            // Count is 1 and the mask is 0UL since includes is not required. An invocation without
            // a setter call passes the null array from default(string[]).
            return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<string[]>, List<global::Shared.Common.Entities.ProductionRun>> { Name = "ProductionRun_GetUnfinishedAsync", IsPublic = true, IsAsync = true, DeclaringType = IApiHub, ReturnType = List_ProductionRun, ParametersFactory = __CreateMethodParameters_IApiHub_263, MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_GetUnfinishedAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(string[])}, null), ArgumentStateConstructor = () => new SmallArgumentState<string[]>(default(string[])!, 1, 0UL), MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<List<global::Shared.Common.Entities.ProductionRun>>(target!.ProductionRun_GetUnfinishedAsync(state.Argument0)) };
        }

        /// <summary>
        /// One parameter shape, reading and writing Argument0 directly.
        /// </summary>
        private IParameterShape[] __CreateMethodParameters_IApiHub_263()
        {
            // The single entry must have Position 0, matching GetParameters()[0].
            return new IParameterShape[]
            {
                new SourceGenParameterShape<SmallArgumentState<string[]>, string[]>
                {
                    // Optional with a null default. Nothing else is packed into the state, so the
                    // setter replaces Argument0 wholesale.
                    Position = 0,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = ParameterKind.MethodParameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = default(string[])!,
                    Getter = static (ref state) => state.Argument0,
                    Setter = static (ref state, value) => state.Argument0 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_GetUnfinishedAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(string[])}, null)?.GetParameters()[0],
                },
            };
        }

        /// <summary>
        /// Single required ProductionRun argument that also returns a ProductionRun, so
        /// ProductionRun serves as both parameter and return shape.
        /// </summary>
        private IMethodShape __CreateMethod_IApiHub_264_ProductionRun_SaveAsync()
        {
            // Count 1 with mask 1UL marks the only argument as required. MethodInvoker wraps the
            // interface method's return in ValueTask<ProductionRun>.
            return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<global::Shared.Common.Entities.ProductionRun>, global::Shared.Common.Entities.ProductionRun> { Name = "ProductionRun_SaveAsync", IsPublic = true, IsAsync = true, DeclaringType = IApiHub, ReturnType = ProductionRun, ParametersFactory = __CreateMethodParameters_IApiHub_264, MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_SaveAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Shared.Common.Entities.ProductionRun)}, null), ArgumentStateConstructor = () => new SmallArgumentState<global::Shared.Common.Entities.ProductionRun>(default(global::Shared.Common.Entities.ProductionRun)!, 1, 1UL), MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.ProductionRun>(target!.ProductionRun_SaveAsync(state.Argument0)) };
        }

        /// <summary>
        /// One parameter shape over a state that holds the ProductionRun itself.
        /// </summary>
        private IParameterShape[] __CreateMethodParameters_IApiHub_264()
        {
            // The single entry must have Position 0, matching GetParameters()[0].
            return new IParameterShape[]
            {
                new SourceGenParameterShape<SmallArgumentState<global::Shared.Common.Entities.ProductionRun>, global::Shared.Common.Entities.ProductionRun>
                {
                    // Required and non-nullable like the other entity parameters. DefaultValue is
                    // only the type's default, and HasDefaultValue is not set.
                    Position = 0,
                    Name = "productionRun",
                    ParameterType = ProductionRun,
                    Kind = ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    DefaultValue = default(global::Shared.Common.Entities.ProductionRun)!,
                    Getter = static (ref state) => state.Argument0,
                    Setter = static (ref state, value) => state.Argument0 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_SaveAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Shared.Common.Entities.ProductionRun)}, null)?.GetParameters()[0],
                },
            };
        }

        /// <summary>
        /// Same single-argument layout as ProductPackagingType_DeleteAsync, but typed to
        /// ProductionRun and returning bool.
        /// </summary>
        private IMethodShape __CreateMethod_IApiHub_265_ProductionRun_DeleteAsync()
        {
            // The state starts with the type's default value in Argument0, count 1 and mask 1UL.
            // The reflection lookup uses the exact signature (ProductionRun), and the returned
            // value is wrapped in ValueTask<bool>.
            return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<global::Shared.Common.Entities.ProductionRun>, bool> { Name = "ProductionRun_DeleteAsync", IsPublic = true, IsAsync = true, DeclaringType = IApiHub, ReturnType = Boolean, ParametersFactory = __CreateMethodParameters_IApiHub_265, MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_DeleteAsync", global::System.Reflection.BindingFlags.Instance| global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Shared.Common.Entities.ProductionRun)}, null), ArgumentStateConstructor = () => new SmallArgumentState<global::Shared.Common.Entities.ProductionRun>(default(global::Shared.Common.Entities.ProductionRun)!, 1, 1UL), MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<bool>(target!.ProductionRun_DeleteAsync(state.Argument0)) };
        }
    }
}
