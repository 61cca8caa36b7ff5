#pragma warning disable
#nullable enable annotations

namespace PolyType.SourceGenerator
{
    internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_255()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])>, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>>
                {
                    Position = 0,
                    Name = "orderCriteria",
                    ParameterType = List_OrderCriterion_ProductPackagingType,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = (global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>)null,
                    Getter = static q => q.Arg0.Item1,
                    Setter = static (ref q, v) => q.Arg0.Item1 = v,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetLastAsync", (global::System.Reflection.BindingFlags)(-1), (global::System.Reflection.Binder)null, new global::System.Type[]{typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, (global::System.Reflection.ParameterModifier[])null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])>, string[]>
                {
                    Position = 1,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = (string[])null,
                    Getter = static q => q.Arg0.Item2,
                    Setter = static (ref q, v) => q.Arg0.Item2 = v,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetLastAsync", (global::System.Reflection.BindingFlags)(-1), (global::System.Reflection.Binder)null, new global::System.Type[]{typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, (global::System.Reflection.ParameterModifier[])null)?.GetParameters()[1],
                },
            };
        }
        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_256_ProductPackagingType_GetNextAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])>, global::Shared.Common.Entities.ProductPackagingType>
            {
                Name = "ProductPackagingType_GetNextAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = ProductPackagingType,
                ParametersFactory = __CreateMethodParameters_IApiHub_256,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetNextAsync", (global::System.Reflection.BindingFlags)(-1), (global::System.Reflection.Binder)null, new global::System.Type[]{typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, (global::System.Reflection.ParameterModifier[])null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])>(default, 3, 1),
                MethodInvoker = static (object? target, ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])> q) => ((global::Shared.Interfaces.IApiHub)target!).ProductPackagingType_GetNextAsync(q.Arg0.Item1, q.Arg0.Item2, q.Arg0.Item3),
            };
        }
        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_256()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])>, global::System.Guid>
                {
                    Position = 0,
                    Name = "currentId",
                    ParameterType = Guid,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    Getter = static q => q.Arg0.Item1,
                    Setter = static (ref q, v) => q.Arg0.Item1 = v,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetNextAsync", (global::System.Reflection.BindingFlags)(-1), (global::System.Reflection.Binder)null, new global::System.Type[]{typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, (global::System.Reflection.ParameterModifier[])null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])>, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>>
                {
                    Position = 1,
                    Name = "orderCriteria",
                    ParameterType = List_OrderCriterion_ProductPackagingType,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = (global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>)null,
                    Getter = static q => q.Arg0.Item2,
                    Setter = static (ref q, v) => q.Arg0.Item2 = v,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetNextAsync", (global::System.Reflection.BindingFlags)(-1), (global::System.Reflection.Binder)null, new global::System.Type[]{typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, (global::System.Reflection.ParameterModifier[])null)?.GetParameters()[1],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])>, string[]>
                {
                    Position = 2,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = (string[])null,
                    Getter = static q => q.Arg0.Item3,
                    Setter = static (ref q, v) => q.Arg0.Item3 = v,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetNextAsync", (global::System.Reflection.BindingFlags)(-1), (global::System.Reflection.Binder)null, new global::System.Type[]{typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, (global::System.Reflection.ParameterModifier[])null)?.GetParameters()[2],
                },
            };
        }
        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_257_ProductPackagingType_GetPreviousAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])>, global::Shared.Common.Entities.ProductPackagingType>
            {
                Name = "ProductPackagingType_GetPreviousAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = ProductPackagingType,
                ParametersFactory = __CreateMethodParameters_IApiHub_257,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetPreviousAsync", (global::System.Reflection.BindingFlags)(-1), (global::System.Reflection.Binder)null, new global::System.Type[]{typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, (global::System.Reflection.ParameterModifier[])null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])>(default, 3, 1),
                MethodInvoker = static (object? target, ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])> q) => ((global::Shared.Interfaces.IApiHub)target!).ProductPackagingType_GetPreviousAsync(q.Arg0.Item1, q.Arg0.Item2, q.Arg0.Item3),
            };
        }
        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_257()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])>, global::System.Guid>
                {
                    Position = 0,
                    Name = "currentId",
                    ParameterType = Guid,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    Getter = static q => q.Arg0.Item1,
                    Setter = static (ref q, v) => q.Arg0.Item1 = v,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetPreviousAsync", (global::System.Reflection.BindingFlags)(-1), (global::System.Reflection.Binder)null, new global::System.Type[]{typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, (global::System.Reflection.ParameterModifier[])null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])>, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>>
                {
                    Position = 1,
                    Name = "orderCriteria",
                    ParameterType = List_OrderCriterion_ProductPackagingType,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = (global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>)null,
                    Getter = static q => q.Arg0.Item2,
                    Setter = static (ref q, v) => q.Arg0.Item2 = v,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetPreviousAsync", (global::System.Reflection.BindingFlags)(-1), (global::System.Reflection.Binder)null, new global::System.Type[]{typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, (global::System.Reflection.ParameterModifier[])null)?.GetParameters()[1],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>, string[])>, string[]>
                {
                    Position = 2,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = (string[])null,
                    Getter = static q => q.Arg0.Item3,
                    Setter = static (ref q, v) => q.Arg0.Item3 = v,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetPreviousAsync", (global::System.Reflection.BindingFlags)(-1), (global::System.Reflection.Binder)null, new global::System.Type[]{typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, (global::System.Reflection.ParameterModifier[])null)?.GetParameters()[2],
                },
            };
        }
        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_258_ProductPackagingType_SaveAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<global::Shared.Common.Entities.ProductPackagingType>, global::Shared.Common.Entities.ProductPackagingType>
            {
                Name = "ProductPackagingType_SaveAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = ProductPackagingType,
                ParametersFactory = __CreateMethodParameters_IApiHub_258,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_SaveAsync", (global::System.Reflection.BindingFlags)(-1), (global::System.Reflection.Binder)null, new global::System.Type[]{typeof(global::Shared.Common.Entities.ProductPackagingType)}, (global::System.Reflection.ParameterModifier[])null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<global::Shared.Common.Entities.ProductPackagingType>(null, 1, 1),
                MethodInvoker = static (object? target, ref global::PolyType.SourceGenModel.SmallArgumentState<global::Shared.Common.Entities.ProductPackagingType> q) => ((global::Shared.Interfaces.IApiHub)target!).ProductPackagingType_SaveAsync(q.Arg0),
            };
        }
        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_258()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<global::Shared.Common.Entities.ProductPackagingType>, global::Shared.Common.Entities.ProductPackagingType>
                {
                    Position = 0,
                    Name = "productPackagingType",
                    ParameterType = ProductPackagingType,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    DefaultValue = (global::Shared.Common.Entities.ProductPackagingType)null,
                    Getter = static q => q.Arg0,
                    Setter = static (ref q, v) => q.Arg0 = v!,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_SaveAsync", (global::System.Reflection.BindingFlags)(-1), (global::System.Reflection.Binder)null, new global::System.Type[]{typeof(global::Shared.Common.Entities.ProductPackagingType)}, (global::System.Reflection.ParameterModifier[])null)?.GetParameters()[0],
                },
            };
        }
    }
}
