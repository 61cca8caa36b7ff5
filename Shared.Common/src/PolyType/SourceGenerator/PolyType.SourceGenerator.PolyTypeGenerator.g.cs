#nullable enable
#pragma warning disable CS0105 // The 'using' directive for 'PolyType.SourceGenModel' appeared previously in this namespace
#pragma warning disable CS0618 // Suppress references to obsolete members

namespace PolyType.SourceGenerator
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    using global::PolyType.Abstractions;
    using global::PolyType.SourceGenModel;

    internal sealed partial class TypeShapeProvider_Shared_Common : SourceGenTypeShapeProvider
    {
        private IParameterShape[] __CreateMethodParameters_IApiHub_265() => new IParameterShape[]
        {
            new SourceGenParameterShape<SmallArgumentState<global::Shared.Common.Entities.ProductionRun>, global::Shared.Common.Entities.ProductionRun>
            {
                Position = 0, Name = "productionRun", ParameterType = ProductionRun, IsRequired = true, Kind = ParameterKind.MethodParameter, IsNonNullable = true, IsPublic = true, DefaultValue = null, Getter = DelegateCache.ProductionRun_DeleteAsync_ProductionRunGetter ?? (DelegateCache.ProductionRun_DeleteAsync_ProductionRunGetter = new Getter<SmallArgumentState<global::Shared.Common.Entities.ProductionRun>, global::Shared.Common.Entities.ProductionRun>(DelegateCache.Instance.ProductionRun_DeleteAsync_GetProductionRun)), Setter = DelegateCache.ProductionRun_DeleteAsync_ProductionRunSetter ?? (DelegateCache.ProductionRun_DeleteAsync_ProductionRunSetter = new Setter<SmallArgumentState<global::Shared.Common.Entities.ProductionRun>, global::Shared.Common.Entities.ProductionRun>(DelegateCache.Instance.ProductionRun_DeleteAsync_SetProductionRun)),
                ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_DeleteAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Shared.Common.Entities.ProductionRun), }, null)?.GetParameters()[0],
            },
        };

        private IMethodShape __CreateMethod_IApiHub_266_ProductionRun_AddSupplyAsync() => new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunSupply, string[])>, global::Shared.Common.Entities.ProductionRun>
        {
            Name = "ProductionRun_AddSupplyAsync", IsPublic = true, IsAsync = true, DeclaringType = IApiHub, ReturnType = ProductionRun, ParametersFactory = __CreateMethodParameters_IApiHub_266, MethodBaseFactory = () =>
                typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_AddSupplyAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
                {
                    typeof(global::System.Guid), 
                    typeof(global::Shared.Common.Entities.ProductionRunSupply), 
                    typeof(string[]), 
                }, null), ArgumentStateConstructor = static () => new SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunSupply, string[])>((default,default,default), 3, 0x3UL), MethodInvoker = DelegateCache.ProductionRun_AddSupplyAsync_Invoker ?? (DelegateCache.ProductionRun_AddSupplyAsync_Invoker = new MethodInvoker<global::Shared.Interfaces.IApiHub, SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunSupply, string[])>, global::Shared.Common.Entities.ProductionRun>(DelegateCache.Instance.ProductionRun_AddSupplyAsync_Invoke)),
        };

        private IParameterShape[] __CreateMethodParameters_IApiHub_266() => new IParameterShape[]
        {
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunSupply, string[])>, global::System.Guid>
            {
                Position = 0, Name = "productionRunId", ParameterType = Guid, IsRequired = true, Kind = ParameterKind.MethodParameter, IsNonNullable = true, IsPublic = true, Getter = DelegateCache.ProductionRun_AddSupplyAsync_ProductionRunIdGetter ?? (DelegateCache.ProductionRun_AddSupplyAsync_ProductionRunIdGetter = new Getter<SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunSupply, string[])>, global::System.Guid>(DelegateCache.Instance.ProductionRun_AddSupplyAsync_GetProductionRunId)), Setter = DelegateCache.ProductionRun_AddSupplyAsync_ProductionRunIdSetter ?? (DelegateCache.ProductionRun_AddSupplyAsync_ProductionRunIdSetter = new Setter<SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunSupply, string[])>, global::System.Guid>(DelegateCache.Instance.ProductionRun_AddSupplyAsync_SetProductionRunId)),
                ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_AddSupplyAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
                {
                    typeof(global::System.Guid), 
                    typeof(global::Shared.Common.Entities.ProductionRunSupply), 
                    typeof(string[]), 
                }, null)?.GetParameters()[0],
            },
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunSupply, string[])>, global::Shared.Common.Entities.ProductionRunSupply>
            {
                Position = 1, Name = "productionRunSupply", ParameterType = ProductionRunSupply, IsRequired = true, Kind = ParameterKind.MethodParameter, IsNonNullable = true, IsPublic = true, DefaultValue = null, Getter = DelegateCache.ProductionRun_AddSupplyAsync_ProductionRunSupplyGetter ?? (DelegateCache.ProductionRun_AddSupplyAsync_ProductionRunSupplyGetter = new Getter<SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunSupply, string[])>, global::Shared.Common.Entities.ProductionRunSupply>(DelegateCache.Instance.ProductionRun_AddSupplyAsync_GetProductionRunSupply)), Setter = DelegateCache.ProductionRun_AddSupplyAsync_ProductionRunSupplySetter ?? (DelegateCache.ProductionRun_AddSupplyAsync_ProductionRunSupplySetter = new Setter<SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunSupply, string[])>, global::Shared.Common.Entities.ProductionRunSupply>(DelegateCache.Instance.ProductionRun_AddSupplyAsync_SetProductionRunSupply)),
                ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_AddSupplyAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
                {
                    typeof(global::System.Guid), 
                    typeof(global::Shared.Common.Entities.ProductionRunSupply), 
                    typeof(string[]), 
                }, null)?.GetParameters()[1],
            },
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunSupply, string[])>, string[]>
            {
                Position = 2, Name = "includes", ParameterType = Array_String, Kind = ParameterKind.MethodParameter, IsPublic = true, HasDefaultValue = true, DefaultValue = null, Getter = DelegateCache.ProductionRun_AddSupplyAsync_IncludesGetter ?? (DelegateCache.ProductionRun_AddSupplyAsync_IncludesGetter = new Getter<SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunSupply, string[])>, string[]>(DelegateCache.Instance.ProductionRun_AddSupplyAsync_GetIncludes)), Setter = DelegateCache.ProductionRun_AddSupplyAsync_IncludesSetter ?? (DelegateCache.ProductionRun_AddSupplyAsync_IncludesSetter = new Setter<SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunSupply, string[])>, string[]>(DelegateCache.Instance.ProductionRun_AddSupplyAsync_SetIncludes)),
                ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_AddSupplyAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
                {
                    typeof(global::System.Guid), 
                    typeof(global::Shared.Common.Entities.ProductionRunSupply), 
                    typeof(string[]), 
                }, null)?.GetParameters()[2],
            },
        };

        private IMethodShape __CreateMethod_IApiHub_267_ProductionRun_RemoveSupplyAsync() => new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::Shared.Common.Entities.ProductionRun>
        {
            Name = "ProductionRun_RemoveSupplyAsync", IsPublic = true, IsAsync = true, DeclaringType = IApiHub, ReturnType = ProductionRun, ParametersFactory = __CreateMethodParameters_IApiHub_267, MethodBaseFactory = () =>
                typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_RemoveSupplyAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
                {
                    typeof(global::System.Guid), 
                    typeof(global::System.Guid), 
                    typeof(string[]), 
                }, null), ArgumentStateConstructor = static () => new SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>((default,default,default), 3, 0x3UL), MethodInvoker = DelegateCache.ProductionRun_RemoveSupplyAsync_Invoker ?? (DelegateCache.ProductionRun_RemoveSupplyAsync_Invoker = new MethodInvoker<global::Shared.Interfaces.IApiHub, SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::Shared.Common.Entities.ProductionRun>(DelegateCache.Instance.ProductionRun_RemoveSupplyAsync_Invoke)),
        };

        private IParameterShape[] __CreateMethodParameters_IApiHub_267() => new IParameterShape[]
        {
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>
            {
                Position = 0, Name = "productionRunId", ParameterType = Guid, IsRequired = true, Kind = ParameterKind.MethodParameter, IsNonNullable = true, IsPublic = true, Getter = DelegateCache.ProductionRun_RemoveSupplyAsync_ProductionRunIdGetter ?? (DelegateCache.ProductionRun_RemoveSupplyAsync_ProductionRunIdGetter = new Getter<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>(DelegateCache.Instance.ProductionRun_RemoveSupplyAsync_GetProductionRunId)), Setter = DelegateCache.ProductionRun_RemoveSupplyAsync_ProductionRunIdSetter ?? (DelegateCache.ProductionRun_RemoveSupplyAsync_ProductionRunIdSetter = new Setter<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>(DelegateCache.Instance.ProductionRun_RemoveSupplyAsync_SetProductionRunId)),
                ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_RemoveSupplyAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
                {
                    typeof(global::System.Guid), 
                    typeof(global::System.Guid), 
                    typeof(string[]), 
                }, null)?.GetParameters()[0],
            },
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>
            {
                Position = 1, Name = "productionRunSupplyId", ParameterType = Guid, IsRequired = true, Kind = ParameterKind.MethodParameter, IsNonNullable = true, IsPublic = true, Getter = DelegateCache.ProductionRun_RemoveSupplyAsync_ProductionRunSupplyIdGetter ?? (DelegateCache.ProductionRun_RemoveSupplyAsync_ProductionRunSupplyIdGetter = new Getter<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>(DelegateCache.Instance.ProductionRun_RemoveSupplyAsync_GetProductionRunSupplyId)), Setter = DelegateCache.ProductionRun_RemoveSupplyAsync_ProductionRunSupplyIdSetter ?? (DelegateCache.ProductionRun_RemoveSupplyAsync_ProductionRunSupplyIdSetter = new Setter<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>(DelegateCache.Instance.ProductionRun_RemoveSupplyAsync_SetProductionRunSupplyId)),
                ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_RemoveSupplyAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
                {
                    typeof(global::System.Guid), 
                    typeof(global::System.Guid), 
                    typeof(string[]), 
                }, null)?.GetParameters()[1],
            },
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, string[]>
            {
                Position = 2, Name = "includes", ParameterType = Array_String, Kind = ParameterKind.MethodParameter, IsPublic = true, HasDefaultValue = true, DefaultValue = null, Getter = DelegateCache.ProductionRun_RemoveSupplyAsync_IncludesGetter ?? (DelegateCache.ProductionRun_RemoveSupplyAsync_IncludesGetter = new Getter<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, string[]>(DelegateCache.Instance.ProductionRun_RemoveSupplyAsync_GetIncludes)), Setter = DelegateCache.ProductionRun_RemoveSupplyAsync_IncludesSetter ?? (DelegateCache.ProductionRun_RemoveSupplyAsync_IncludesSetter = new Setter<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, string[]>(DelegateCache.Instance.ProductionRun_RemoveSupplyAsync_SetIncludes)),
                ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_RemoveSupplyAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
                {
                    typeof(global::System.Guid), 
                    typeof(global::System.Guid), 
                    typeof(string[]), 
                }, null)?.GetParameters()[2],
            },
        };

        private IMethodShape __CreateMethod_IApiHub_268_ProductionRun_ActivateSupplyAsync() => new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::Shared.Common.Entities.ProductionRun>
        {
            Name = "ProductionRun_ActivateSupplyAsync", IsPublic = true, IsAsync = true, DeclaringType = IApiHub, ReturnType = ProductionRun, ParametersFactory = __CreateMethodParameters_IApiHub_268, MethodBaseFactory = () =>
                typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ActivateSupplyAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
                {
                    typeof(global::System.Guid), 
                    typeof(global::System.Guid), 
                    typeof(string[]), 
                }, null), ArgumentStateConstructor = static () => new SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>((default,default,default), 3, 0x3UL), MethodInvoker = DelegateCache.ProductionRun_ActivateSupplyAsync_Invoker ?? (DelegateCache.ProductionRun_ActivateSupplyAsync_Invoker = new MethodInvoker<global::Shared.Interfaces.IApiHub, SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::Shared.Common.Entities.ProductionRun>(DelegateCache.Instance.ProductionRun_ActivateSupplyAsync_Invoke)),
        };

        private IParameterShape[] __CreateMethodParameters_IApiHub_268() => new IParameterShape[]
        {
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>
            {
                Position = 0, Name = "productionRunId", ParameterType = Guid, IsRequired = true, Kind = ParameterKind.MethodParameter, IsNonNullable = true, IsPublic = true, Getter = DelegateCache.ProductionRun_ActivateSupplyAsync_ProductionRunIdGetter ?? (DelegateCache.ProductionRun_ActivateSupplyAsync_ProductionRunIdGetter = new Getter<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>(DelegateCache.Instance.ProductionRun_ActivateSupplyAsync_GetProductionRunId)), Setter = DelegateCache.ProductionRun_ActivateSupplyAsync_ProductionRunIdSetter ?? (DelegateCache.ProductionRun_ActivateSupplyAsync_ProductionRunIdSetter = new Setter<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>(DelegateCache.Instance.ProductionRun_ActivateSupplyAsync_SetProductionRunId)),
                ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ActivateSupplyAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
                {
                    typeof(global::System.Guid), 
                    typeof(global::System.Guid), 
                    typeof(string[]), 
                }, null)?.GetParameters()[0],
            },
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>
            {
                Position = 1, Name = "productionRunSupplyId", ParameterType = Guid, IsRequired = true, Kind = ParameterKind.MethodParameter, IsNonNullable = true, IsPublic = true, Getter = DelegateCache.ProductionRun_ActivateSupplyAsync_ProductionRunSupplyIdGetter ?? (DelegateCache.ProductionRun_ActivateSupplyAsync_ProductionRunSupplyIdGetter = new Getter<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>(DelegateCache.Instance.ProductionRun_ActivateSupplyAsync_GetProductionRunSupplyId)), Setter = DelegateCache.ProductionRun_ActivateSupplyAsync_ProductionRunSupplyIdSetter ?? (DelegateCache.ProductionRun_ActivateSupplyAsync_ProductionRunSupplyIdSetter = new Setter<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>(DelegateCache.Instance.ProductionRun_ActivateSupplyAsync_SetProductionRunSupplyId)),
                ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ActivateSupplyAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
                {
                    typeof(global::System.Guid), 
                    typeof(global::System.Guid), 
                    typeof(string[]), 
                }, null)?.GetParameters()[1],
            },
            new SourceGenParameterShape<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, string[]>
            {
                Position = 2, Name = "includes", ParameterType = Array_String, Kind = ParameterKind.MethodParameter, IsPublic = true, HasDefaultValue = true, DefaultValue = null, Getter = DelegateCache.ProductionRun_ActivateSupplyAsync_IncludesGetter ?? (DelegateCache.ProductionRun_ActivateSupplyAsync_IncludesGetter = new Getter<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, string[]>(DelegateCache.Instance.ProductionRun_ActivateSupplyAsync_GetIncludes)), Setter = DelegateCache.ProductionRun_ActivateSupplyAsync_IncludesSetter ?? (DelegateCache.ProductionRun_ActivateSupplyAsync_IncludesSetter = new Setter<SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, string[]>(DelegateCache.Instance.ProductionRun_ActivateSupplyAsync_SetIncludes)),
                ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ActivateSupplyAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
                {
                    typeof(global::System.Guid), 
                    typeof(global::System.Guid), 
                    typeof(string[]), 
                }, null)?.GetParameters()[2],
            },
        };

        private IMethodShape __CreateMethod_IApiHub_269_ProductionRun_AddProductAsync() => new SourceGenMethodShape<global::Shared.Interfaces.IApiHub, SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunProduct, string[])>, global::Shared.Common.Entities.ProductionRun>
        {
            Name = "ProductionRun_AddProductAsync", IsPublic = true, IsAsync = true, DeclaringType = IApiHub, ReturnType = ProductionRun,
            ParametersFactory = __CreateMethodParameters_IApiHub_269,
            MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod(@"ProductionRun_AddProductAsync", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]
            {
                typeof(global::System.Guid), 
                typeof(global::Shared.Common.Entities.ProductionRunProduct), 
                typeof(string[]), 
            }, null), ArgumentStateConstructor = static () => new SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunProduct, string[])>((default,default,default), 3, 0x3UL), MethodInvoker = DelegateCache.ProductionRun_AddProductAsync_Invoker ?? (DelegateCache.ProductionRun_AddProductAsync_Invoker = new MethodInvoker<global::Shared.Interfaces.IApiHub, SmallArgumentState<(global::System.Guid, global::Shared.Common.Entities.ProductionRunProduct, string[])>, global::Shared.Common.Entities.ProductionRun>(DelegateCache.Instance.ProductionRun_AddProductAsync_Invoke)),
        };
    }
}

#pragma warning restore CS0105 // The 'using' directive for 'PolyType.SourceGenModel' appeared previously in this namespace
