#pragma warning disable

namespace PolyType.SourceGenerator
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Text.Json;
    using PolyType;
    using PolyType.Abstractions;
    using PolyType.SourceGenModel;


    internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        private IParameterShape[] __CreateMethodParameters_IApiHub_376()
        {
            return [new SourceGenParameterShape<SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>, string[])>, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>>
            {
                Position = 0,
                Name = "orderCriteria",
                ParameterType = this.List_OrderCriterion_User,
                Kind = ParameterKind.MethodParameter,
                IsPublic = true,
                HasDefaultValue = true,
                DefaultValue = (global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>)null!,
                Getter = static (ref state) => state.Arguments.Item1,
                Setter = static (ref state, value) => state.Arguments.Item1 = value!,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_GetLastAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>), typeof(string[])], modifiers: null)?.GetParameters()[0],
            },
            new SourceGenParameterShape<SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>, string[])>, string[]>
            {
                Position = 1,
                Name = "includes",
                ParameterType = this.Array_String,
                Kind = ParameterKind.MethodParameter,
                IsPublic = true,
                HasDefaultValue = true,
                DefaultValue = (string[])null!,
                Getter = static (ref state) => state.Arguments.Item2,
                Setter = static (ref state, value) => state.Arguments.Item2 = value!,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_GetLastAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>), typeof(string[])], modifiers: null)?.GetParameters()[1],
            }];
        }
        private IMethodShape __CreateMethod_IApiHub_377_User_GetNextAsync()
        {
            return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>, string[])>, global::Shared.Common.Entities.User>
            {
                Name = "User_GetNextAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = User,
                ParametersFactory = __CreateMethodParameters_IApiHub_377,
                MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_GetNextAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>), typeof(string[])], modifiers: null),
                ArgumentStateConstructor = () => new((default, null!, null!), 3, 1UL),
                MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.User>(target!.User_GetNextAsync(state.Arguments.Item1, state.Arguments.Item2, state.Arguments.Item3)),
            };
        }
        private IParameterShape[] __CreateMethodParameters_IApiHub_377()
        {
            return [new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>, string[])>, global::System.Guid>
            {
                Position = 0,
                Name = "currentId",
                ParameterType = this.Guid,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Arguments.Item1,
                Setter = static (ref state, value) => state.Arguments.Item1 = value!,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_GetNextAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>), typeof(string[])], modifiers: null)?.GetParameters()[0],
            },
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>, string[])>, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>>
            {
                Position = 1,
                Name = "orderCriteria",
                ParameterType = this.List_OrderCriterion_User,
                Kind = ParameterKind.MethodParameter,
                IsPublic = true,
                HasDefaultValue = true,
                DefaultValue = (global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>)null!,
                Getter = static (ref state) => state.Arguments.Item2,
                Setter = static (ref state, value) => state.Arguments.Item2 = value!,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_GetNextAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>), typeof(string[])], modifiers: null)?.GetParameters()[1],
            },
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>, string[])>, string[]>
            {
                Position = 2,
                Name = "includes",
                ParameterType = this.Array_String,
                Kind = ParameterKind.MethodParameter,
                IsPublic = true,
                HasDefaultValue = true,
                DefaultValue = (string[])null!,
                Getter = static (ref state) => state.Arguments.Item3,
                Setter = static (ref state, value) => state.Arguments.Item3 = value!,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_GetNextAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>), typeof(string[])], modifiers: null)?.GetParameters()[2],
            }];
        }
        private IMethodShape __CreateMethod_IApiHub_378_User_GetPreviousAsync()
        {
            return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>, string[])>, global::Shared.Common.Entities.User>
            {
                Name = "User_GetPreviousAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = User,
                ParametersFactory = __CreateMethodParameters_IApiHub_378,
                MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_GetPreviousAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>), typeof(string[])], modifiers: null),
                ArgumentStateConstructor = () => new((default, null!, null!), 3, 1UL),
                MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.User>(target!.User_GetPreviousAsync(state.Arguments.Item1, state.Arguments.Item2, state.Arguments.Item3)),
            };
        }
        private IParameterShape[] __CreateMethodParameters_IApiHub_378()
        {
            return [new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>, string[])>, global::System.Guid>
            {
                Position = 0,
                Name = "currentId",
                ParameterType = this.Guid,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Arguments.Item1,
                Setter = static (ref state, value) => state.Arguments.Item1 = value!,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_GetPreviousAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>), typeof(string[])], modifiers: null)?.GetParameters()[0],
            },
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>, string[])>, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>>
            {
                Position = 1,
                Name = "orderCriteria",
                ParameterType = this.List_OrderCriterion_User,
                Kind = ParameterKind.MethodParameter,
                IsPublic = true,
                HasDefaultValue = true,
                DefaultValue = (global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>)null!,
                Getter = static (ref state) => state.Arguments.Item2,
                Setter = static (ref state, value) => state.Arguments.Item2 = value!,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_GetPreviousAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>), typeof(string[])], modifiers: null)?.GetParameters()[1],
            },
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>, string[])>, string[]>
            {
                Position = 2,
                Name = "includes",
                ParameterType = this.Array_String,
                Kind = ParameterKind.MethodParameter,
                IsPublic = true,
                HasDefaultValue = true,
                DefaultValue = (string[])null!,
                Getter = static (ref state) => state.Arguments.Item3,
                Setter = static (ref state, value) => state.Arguments.Item3 = value!,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_GetPreviousAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.User>>), typeof(string[])], modifiers: null)?.GetParameters()[2],
            }];
        }
        private IMethodShape __CreateMethod_IApiHub_379_User_AddAsync()
        {
            return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<global::Shared.Common.Entities.User>, global::Shared.Common.Entities.User>
            {
                Name = "User_AddAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = User,
                ParametersFactory = __CreateMethodParameters_IApiHub_379,
                MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_AddAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::Shared.Common.Entities.User)], modifiers: null),
                ArgumentStateConstructor = () => new(null!, 1, 1UL),
                MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.User>(target!.User_AddAsync(state.Arguments)),
            };
        }
        private IParameterShape[] __CreateMethodParameters_IApiHub_379()
        {
            return [new SourceGenParameterShape<SmallArgumentState<global::Shared.Common.Entities.User>, global::Shared.Common.Entities.User>
            {
                Position = 0,
                Name = "customer",
                ParameterType = this.User,
                Kind = ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                DefaultValue = (global::Shared.Common.Entities.User)null!,
                Getter = static (ref state) => state.Arguments!,
                Setter = static (ref state, value) => state.Arguments = value!,
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_AddAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::Shared.Common.Entities.User)], modifiers: null)?.GetParameters()[0],
            }];
        }
        private IMethodShape __CreateMethod_IApiHub_380_User_UpdateAsync()
        {
            return new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<global::Shared.Common.Entities.User>, global::Shared.Common.Entities.User>
            {
                Name = "User_UpdateAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = User,
                ParametersFactory = __CreateMethodParameters_IApiHub_380,
                MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("User_UpdateAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, types: [typeof(global::Shared.Common.Entities.User)], modifiers: null),
                ArgumentStateConstructor = () => new(null!, 1, 1UL),
                MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.User>(target!.User_UpdateAsync(state.Arguments)),
            };
        }
    }
}
