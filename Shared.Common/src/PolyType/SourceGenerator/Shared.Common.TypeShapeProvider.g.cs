namespace PolyType.SourceGenerator
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Reflection;
    using global::PolyType;
    using global::PolyType.Abstractions;
    using global::PolyType.SourceGenModel;

    internal sealed partial class TypeShapeProvider_Shared_Common : SourceGenTypeShapeProvider
    {
        private IParameterShape[] __CreateMethodParameters_IApiHub_25()
        {
            return new IParameterShape[]
            {
                new SourceGenParameterShape<SmallArgumentState<(global::System.Guid currentId, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Carrier>> orderCriteria, string[]? includes)>, global::System.Guid>()
                {
                    Position = 0,
                    Name = "currentId",
                    ParameterType = Guid,
                    Kind = ParameterKind.RegularParameter,
                    IsRequired = true, IsNonNullable = true,
                    DefaultValue = default,
                    IsPublic = true,
                    Getter = static (ref state) => state.Arguments.Item1, Setter = static (ref state, value) => state.Arguments.Item1 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Carrier_GetPreviousAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Carrier>>), typeof(string[]) }, null)?.GetParameters()[0]
                },
                new SourceGenParameterShape<SmallArgumentState<(global::System.Guid currentId, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Carrier>> orderCriteria, string[]? includes)>, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Carrier>>>()
                {
                    Position = 1,
                    Name = "orderCriteria",
                    ParameterType = List_OrderCriterion_Carrier,
                    Kind = ParameterKind.RegularParameter,
                    IsRequired = false, 
                    DefaultValue = (global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Carrier>>?)null,
                    HasDefaultValue = true,
                    IsPublic = true,
                    Getter = static (ref state) => state.Arguments.Item2, Setter = static (ref state, value) => state.Arguments.Item2 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Carrier_GetPreviousAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Carrier>>), typeof(string[]) }, null)?.GetParameters()[1]
                },
                new SourceGenParameterShape<SmallArgumentState<(global::System.Guid currentId, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Carrier>> orderCriteria, string[]? includes)>, string[]?>()
                {
                    Position = 2,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = ParameterKind.RegularParameter,
                    IsRequired = false, 
                    DefaultValue = (string[]?)null,
                    HasDefaultValue = true,
                    IsPublic = true,
                    Getter = static (ref state) => state.Arguments.Item3, Setter = static (ref state, value) => state.Arguments.Item3 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Carrier_GetPreviousAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Carrier>>), typeof(string[]) }, null)?.GetParameters()[2]
                },
            };
        }
        private IMethodShape __CreateMethod_IApiHub_26_Carrier_AddAsync()
        {
            var methodInfo = new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<global::Shared.Common.Entities.Carrier>, global::Shared.Common.Entities.Carrier>()
            {
                Name = "Carrier_AddAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = Carrier,
                ParametersFactory = __CreateMethodParameters_IApiHub_26,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Carrier_AddAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Shared.Common.Entities.Carrier) }, null),
                ArgumentStateConstructor = static () => new(default!, 1, 1ul),
                MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.Carrier>(target!.Carrier_AddAsync(state.Arguments)),
            };

            return methodInfo;
        }

        private IParameterShape[] __CreateMethodParameters_IApiHub_26()
        {
            return new IParameterShape[]
            {
                new SourceGenParameterShape<SmallArgumentState<global::Shared.Common.Entities.Carrier>, global::Shared.Common.Entities.Carrier>()
                {
                    Position = 0,
                    Name = "carrier",
                    ParameterType = Carrier,
                    Kind = ParameterKind.RegularParameter,
                    IsRequired = true, IsNonNullable = true,
                    DefaultValue = null,
                    IsPublic = true,
                    Getter = static (ref state) => state.Arguments, Setter = static (ref state, value) => state.Arguments = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Carrier_AddAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Shared.Common.Entities.Carrier) }, null)?.GetParameters()[0]
                },
            };
        }
        private IMethodShape __CreateMethod_IApiHub_27_Carrier_UpdateAsync()
        {
            var methodInfo = new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<global::Shared.Common.Entities.Carrier>, global::Shared.Common.Entities.Carrier>()
            {
                Name = "Carrier_UpdateAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = Carrier,
                ParametersFactory = __CreateMethodParameters_IApiHub_27,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Carrier_UpdateAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Shared.Common.Entities.Carrier) }, null),
                ArgumentStateConstructor = static () => new(default!, 1, 1ul),
                MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.Carrier>(target!.Carrier_UpdateAsync(state.Arguments)),
            };

            return methodInfo;
        }

        private IParameterShape[] __CreateMethodParameters_IApiHub_27()
        {
            return new IParameterShape[]
            {
                new SourceGenParameterShape<SmallArgumentState<global::Shared.Common.Entities.Carrier>, global::Shared.Common.Entities.Carrier>()
                {
                    Position = 0,
                    Name = "carrier",
                    ParameterType = Carrier,
                    Kind = ParameterKind.RegularParameter,
                    IsRequired = true, IsNonNullable = true,
                    DefaultValue = null,
                    IsPublic = true,
                    Getter = static (ref state) => state.Arguments, Setter = static (ref state, value) => state.Arguments = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Carrier_UpdateAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Shared.Common.Entities.Carrier) }, null)?.GetParameters()[0]
                },
            };
        }
        private IMethodShape __CreateMethod_IApiHub_28_Carrier_DeleteAsync()
        {
            var methodInfo = new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<global::Shared.Common.Entities.Carrier>, bool>()
            {
                Name = "Carrier_DeleteAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = Boolean,
                ParametersFactory = __CreateMethodParameters_IApiHub_28,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Carrier_DeleteAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Shared.Common.Entities.Carrier) }, null),
                ArgumentStateConstructor = static () => new(default!, 1, 1ul),
                MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<bool>(target!.Carrier_DeleteAsync(state.Arguments)),
            };

            return methodInfo;
        }

        private IParameterShape[] __CreateMethodParameters_IApiHub_28()
        {
            return new IParameterShape[]
            {
                new SourceGenParameterShape<SmallArgumentState<global::Shared.Common.Entities.Carrier>, global::Shared.Common.Entities.Carrier>()
                {
                    Position = 0,
                    Name = "carrier",
                    ParameterType = Carrier,
                    Kind = ParameterKind.RegularParameter,
                    IsRequired = true, IsNonNullable = true,
                    DefaultValue = null,
                    IsPublic = true,
                    Getter = static (ref state) => state.Arguments, Setter = static (ref state, value) => state.Arguments = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Carrier_DeleteAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Shared.Common.Entities.Carrier) }, null)?.GetParameters()[0]
                },
            };
        }
        private IMethodShape __CreateMethod_IApiHub_29_Carrier_SaveManyAsync()
        {
            var methodInfo = new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<global::System.Collections.Generic.List<global::Shared.Common.Entities.Carrier>>, global::Shared.Interfaces.SaveManyResult>()
            {
                Name = "Carrier_SaveManyAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = SaveManyResult,
                ParametersFactory = __CreateMethodParameters_IApiHub_29,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Carrier_SaveManyAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::Shared.Common.Entities.Carrier>) }, null),
                ArgumentStateConstructor = static () => new(default!, 1, 1ul),
                MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Interfaces.SaveManyResult>(target!.Carrier_SaveManyAsync(state.Arguments)),
            };

            return methodInfo;
        }

        private IParameterShape[] __CreateMethodParameters_IApiHub_29()
        {
            return new IParameterShape[]
            {
                new SourceGenParameterShape<SmallArgumentState<global::System.Collections.Generic.List<global::Shared.Common.Entities.Carrier>>, global::System.Collections.Generic.List<global::Shared.Common.Entities.Carrier>>()
                {
                    Position = 0,
                    Name = "carriers",
                    ParameterType = List_Carrier,
                    Kind = ParameterKind.RegularParameter,
                    IsRequired = true, IsNonNullable = true,
                    DefaultValue = null,
                    IsPublic = true,
                    Getter = static (ref state) => state.Arguments, Setter = static (ref state, value) => state.Arguments = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Carrier_SaveManyAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::Shared.Common.Entities.Carrier>) }, null)?.GetParameters()[0]
                },
            };
        }
        private IMethodShape __CreateMethod_IApiHub_30_Company_GetAsync()
        {
            var methodInfo = new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, EmptyArgumentState, global::Shared.Common.Entities.Company>()
            {
                Name = "Company_GetAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = Company,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Company_GetAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, global::System.Type.EmptyTypes, null),
                ArgumentStateConstructor = static () => EmptyArgumentState.Instance,
                MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.Company>(target!.Company_GetAsync()),
            };

            return methodInfo;
        }

        private IMethodShape __CreateMethod_IApiHub_31_Company_UpdateAsync()
        {
            var methodInfo = new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<global::Shared.Common.Entities.Company>, global::Shared.Common.Entities.Company>()
            {
                Name = "Company_UpdateAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = Company,
                ParametersFactory = __CreateMethodParameters_IApiHub_31,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Company_UpdateAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Shared.Common.Entities.Company) }, null),
                ArgumentStateConstructor = static () => new(default!, 1, 1ul),
                MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.Company>(target!.Company_UpdateAsync(state.Arguments)),
            };

            return methodInfo;
        }

        private IParameterShape[] __CreateMethodParameters_IApiHub_31()
        {
            return new IParameterShape[]
            {
                new SourceGenParameterShape<SmallArgumentState<global::Shared.Common.Entities.Company>, global::Shared.Common.Entities.Company>()
                {
                    Position = 0,
                    Name = "company",
                    ParameterType = Company,
                    Kind = ParameterKind.RegularParameter,
                    IsRequired = true, IsNonNullable = true,
                    DefaultValue = null,
                    IsPublic = true,
                    Getter = static (ref state) => state.Arguments, Setter = static (ref state, value) => state.Arguments = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Company_UpdateAsync", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Shared.Common.Entities.Company) }, null)?.GetParameters()[0]
                },
            };
        }
        private IMethodShape __CreateMethod_IApiHub_32_Country_FindByIso2Async()
        {
            var methodInfo = new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(string? iso2, string[]? includes)>, global::Shared.Common.Entities.Country>()
            {
                Name = "Country_FindByIso2Async",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = Country,
                ParametersFactory = __CreateMethodParameters_IApiHub_32,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Country_FindByIso2Async", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(string), typeof(string[]) }, null),
                ArgumentStateConstructor = static () => new(((string?)null, (string[]?)null), 2, 1ul),
                MethodInvoker = static (ref target, ref state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.Country>(target!.Country_FindByIso2Async(state.Arguments.iso2!, state.Arguments.includes)),
            };

            return methodInfo;
        }

    }
}
