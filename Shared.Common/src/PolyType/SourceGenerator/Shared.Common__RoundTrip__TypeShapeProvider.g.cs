namespace PolyType.SourceGenerator
{
    internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_273()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>
                {
                    Position = 0, Name = @"productionRunId", ParameterType = Guid, Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter, IsRequired = true, IsNonNullable = true, IsPublic = true,
                    Getter = static (ref state) => state.TypedArguments.Item1,
                    Setter = static (ref state, value) => state.TypedArguments.Item1 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_RemoveProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], modifiers: null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>
                {
                    Position = 1, Name = @"productionRunProductId", ParameterType = Guid, Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter, IsRequired = true, IsNonNullable = true, IsPublic = true,
                    Getter = static (ref state) => state.TypedArguments.Item2,
                    Setter = static (ref state, value) => state.TypedArguments.Item2 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_RemoveProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], modifiers: null)?.GetParameters()[1],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, string[]>
                {
                    Position = 2, Name = @"includes", ParameterType = Array_String, Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter, IsPublic = true, HasDefaultValue = true, DefaultValue = default(string[]),
                    Getter = static (ref state) => state.TypedArguments.Item3,
                    Setter = static (ref state, value) => state.TypedArguments.Item3 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_RemoveProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], modifiers: null)?.GetParameters()[2],
                },
            };
        }

        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_274_ProductionRun_FinishProductAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::Shared.Common.Entities.ProductionRun>
            {
                Name = @"ProductionRun_FinishProductAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = ProductionRun,
                ParametersFactory = __CreateMethodParameters_IApiHub_274,
                MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FinishProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], modifiers: null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>((default(global::System.Guid), default(global::System.Guid), default(string[])), 3, 0b11),
                MethodInvoker = static (target, ref state) => target.ProductionRun_FinishProductAsync(state.TypedArguments.Item1, state.TypedArguments.Item2, state.TypedArguments.Item3),
            };
        }

        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_274()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>
                {
                    Position = 0, Name = @"productionRunId", ParameterType = Guid, Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter, IsRequired = true, IsNonNullable = true, IsPublic = true,
                    Getter = static (ref state) => state.TypedArguments.Item1,
                    Setter = static (ref state, value) => state.TypedArguments.Item1 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FinishProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], modifiers: null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, global::System.Guid>
                {
                    Position = 1, Name = @"productionRunProductId", ParameterType = Guid, Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter, IsRequired = true, IsNonNullable = true, IsPublic = true,
                    Getter = static (ref state) => state.TypedArguments.Item2,
                    Setter = static (ref state, value) => state.TypedArguments.Item2 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FinishProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], modifiers: null)?.GetParameters()[1],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Guid, string[])>, string[]>
                {
                    Position = 2, Name = @"includes", ParameterType = Array_String, Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter, IsPublic = true, HasDefaultValue = true, DefaultValue = default(string[]),
                    Getter = static (ref state) => state.TypedArguments.Item3,
                    Setter = static (ref state, value) => state.TypedArguments.Item3 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_FinishProductAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(global::System.Guid), typeof(string[])], modifiers: null)?.GetParameters()[2],
                },
            };
        }

        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_275_ProductionRun_StartAllProductsAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, string[])>, global::Shared.Common.Entities.ProductionRun>
            {
                Name = @"ProductionRun_StartAllProductsAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = ProductionRun,
                ParametersFactory = __CreateMethodParameters_IApiHub_275,
                MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_StartAllProductsAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(string[])], modifiers: null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, string[])>((default(global::System.Guid), default(string[])), 2, 0b1),
                MethodInvoker = static (target, ref state) => target.ProductionRun_StartAllProductsAsync(state.TypedArguments.Item1, state.TypedArguments.Item2),
            };
        }

        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_275()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, string[])>, global::System.Guid>
                {
                    Position = 0, Name = @"productionRunId", ParameterType = Guid, Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter, IsRequired = true, IsNonNullable = true, IsPublic = true,
                    Getter = static (ref state) => state.TypedArguments.Item1,
                    Setter = static (ref state, value) => state.TypedArguments.Item1 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_StartAllProductsAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(string[])], modifiers: null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, string[])>, string[]>
                {
                    Position = 1, Name = @"includes", ParameterType = Array_String, Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter, IsPublic = true, HasDefaultValue = true, DefaultValue = default(string[]),
                    Getter = static (ref state) => state.TypedArguments.Item2,
                    Setter = static (ref state, value) => state.TypedArguments.Item2 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_StartAllProductsAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(string[])], modifiers: null)?.GetParameters()[1],
                },
            };
        }

        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_276_ProductionRun_ReportBoxLabeledAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, string, string)>, global::Shared.Common.Entities.ProductionRun>
            {
                Name = @"ProductionRun_ReportBoxLabeledAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = ProductionRun,
                ParametersFactory = __CreateMethodParameters_IApiHub_276,
                MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ReportBoxLabeledAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(string), typeof(string)], modifiers: null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, string, string)>((default(global::System.Guid), default(string), default(string)), 3, 0b111),
                MethodInvoker = static (target, ref state) => target.ProductionRun_ReportBoxLabeledAsync(state.TypedArguments.Item1, state.TypedArguments.Item2, state.TypedArguments.Item3),
            };
        }

        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_276()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, string, string)>, global::System.Guid>
                {
                    Position = 0, Name = @"eggGraderId", ParameterType = Guid, Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter, IsRequired = true, IsNonNullable = true, IsPublic = true,
                    Getter = static (ref state) => state.TypedArguments.Item1,
                    Setter = static (ref state, value) => state.TypedArguments.Item1 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ReportBoxLabeledAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(string), typeof(string)], modifiers: null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, string, string)>, string>
                {
                    Position = 1, Name = @"gtin", ParameterType = String, Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter, IsRequired = true, IsNonNullable = true, IsPublic = true, DefaultValue = default(string),
                    Getter = static (ref state) => state.TypedArguments.Item2,
                    Setter = static (ref state, value) => state.TypedArguments.Item2 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ReportBoxLabeledAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(string), typeof(string)], modifiers: null)?.GetParameters()[1],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, string, string)>, string>
                {
                    Position = 2, Name = @"boxCode", ParameterType = String, Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter, IsRequired = true, IsNonNullable = true, IsPublic = true, DefaultValue = default(string),
                    Getter = static (ref state) => state.TypedArguments.Item3,
                    Setter = static (ref state, value) => state.TypedArguments.Item3 = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ReportBoxLabeledAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(string), typeof(string)], modifiers: null)?.GetParameters()[2],
                },
            };
        }

        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_277_ProductionRun_ConfirmBoxAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, string, string)>, global::Shared.Common.Entities.ProductionRun>
            {
                Name = @"ProductionRun_ConfirmBoxAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = ProductionRun,
                ParametersFactory = __CreateMethodParameters_IApiHub_277,
                MethodBaseFactory = () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductionRun_ConfirmBoxAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.Guid), typeof(string), typeof(string)], modifiers: null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, string, string)>((default(global::System.Guid), default(string), default(string)), 3, 0b111),
                MethodInvoker = static (target, ref state) => target.ProductionRun_ConfirmBoxAsync(state.TypedArguments.Item1, state.TypedArguments.Item2, state.TypedArguments.Item3),
            };
        }
    }
}
