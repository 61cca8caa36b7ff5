#nullable enable annotations
#pragma warning disable CS8669
namespace PolyType.SourceGenerator
{
    internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_223()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])>, int>
                {
                    Position = 0,
                    Name = "pageNumber",
                    ParameterType = Int32,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])> state) => state.Arguments.Item1,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])> state, int value) => { state.Arguments.Item1 = value; state.MarkArgumentSet(0); },
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Product_GetPaginatedAsync", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, binder: null, types: new global::System.Type[] { typeof(int), typeof(int), typeof(string), typeof(global::Shared.Common.Filters.ProductFilter), typeof(string[]) }, modifiers: null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])>, int>
                {
                    Position = 1,
                    Name = "pageSize",
                    ParameterType = Int32,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])> state) => state.Arguments.Item2,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])> state, int value) => { state.Arguments.Item2 = value; state.MarkArgumentSet(1); },
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Product_GetPaginatedAsync", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, binder: null, types: new global::System.Type[] { typeof(int), typeof(int), typeof(string), typeof(global::Shared.Common.Filters.ProductFilter), typeof(string[]) }, modifiers: null)?.GetParameters()[1],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])>, string>
                {
                    Position = 2,
                    Name = "search",
                    ParameterType = String,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = default(string),
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])> state) => state.Arguments.Item3,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])> state, string value) => { state.Arguments.Item3 = value; state.MarkArgumentSet(2); },
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Product_GetPaginatedAsync", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, binder: null, types: new global::System.Type[] { typeof(int), typeof(int), typeof(string), typeof(global::Shared.Common.Filters.ProductFilter), typeof(string[]) }, modifiers: null)?.GetParameters()[2],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])>, global::Shared.Common.Filters.ProductFilter>
                {
                    Position = 3,
                    Name = "filter",
                    ParameterType = ProductFilter,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = default(global::Shared.Common.Filters.ProductFilter),
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])> state) => state.Arguments.Item4,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])> state, global::Shared.Common.Filters.ProductFilter value) => { state.Arguments.Item4 = value; state.MarkArgumentSet(3); },
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Product_GetPaginatedAsync", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, binder: null, types: new global::System.Type[] { typeof(int), typeof(int), typeof(string), typeof(global::Shared.Common.Filters.ProductFilter), typeof(string[]) }, modifiers: null)?.GetParameters()[3],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])>, string[]>
                {
                    Position = 4,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = default(string[]),
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])> state) => state.Arguments.Item5,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int, int, string, global::Shared.Common.Filters.ProductFilter, string[])> state, string[] value) => { state.Arguments.Item5 = value; state.MarkArgumentSet(4); },
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Product_GetPaginatedAsync", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, binder: null, types: new global::System.Type[] { typeof(int), typeof(int), typeof(string), typeof(global::Shared.Common.Filters.ProductFilter), typeof(string[]) }, modifiers: null)?.GetParameters()[4],
                },
            };
        }

        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_224_Product_GetFirstAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])>, global::Shared.Common.Entities.Product>
            {
                Name = "Product_GetFirstAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = Product,
                ParametersFactory = __CreateMethodParameters_IApiHub_224,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Product_GetFirstAsync", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, binder: null, types: new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>), typeof(string[]) }, modifiers: null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])>((default, default), 2, 0),
                MethodInvoker = static (ref global::Shared.Interfaces.IApiHub? target, ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])> state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.Product>(target!.Product_GetFirstAsync(state.Arguments.Item1, state.Arguments.Item2)),
            };
        }

        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_224()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])>, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?>
                {
                    Position = 0,
                    Name = "orderCriteria",
                    ParameterType = List_OrderCriterion_Product,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = default(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>),
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])> state) => state.Arguments.Item1,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])> state, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>? value) => { state.Arguments.Item1 = value; state.MarkArgumentSet(0); },
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Product_GetFirstAsync", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, binder: null, types: new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>), typeof(string[]) }, modifiers: null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])>, string[]>
                {
                    Position = 1,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = default(string[]),
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])> state) => state.Arguments.Item2,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])> state, string[] value) => { state.Arguments.Item2 = value; state.MarkArgumentSet(1); },
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Product_GetFirstAsync", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, binder: null, types: new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>), typeof(string[]) }, modifiers: null)?.GetParameters()[1],
                },
            };
        }

        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_225_Product_GetLastAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])>, global::Shared.Common.Entities.Product>
            {
                Name = "Product_GetLastAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = Product,
                ParametersFactory = __CreateMethodParameters_IApiHub_225,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Product_GetLastAsync", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, binder: null, types: new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>), typeof(string[]) }, modifiers: null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])>((default, default), 2, 0),
                MethodInvoker = static (ref global::Shared.Interfaces.IApiHub? target, ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])> state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.Product>(target!.Product_GetLastAsync(state.Arguments.Item1, state.Arguments.Item2)),
            };
        }

        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_225()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])>, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?>
                {
                    Position = 0,
                    Name = "orderCriteria",
                    ParameterType = List_OrderCriterion_Product,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = default(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>),
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])> state) => state.Arguments.Item1,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])> state, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>? value) => { state.Arguments.Item1 = value; state.MarkArgumentSet(0); },
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Product_GetLastAsync", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, binder: null, types: new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>), typeof(string[]) }, modifiers: null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])>, string[]>
                {
                    Position = 1,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = default(string[]),
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])> state) => state.Arguments.Item2,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])> state, string[] value) => { state.Arguments.Item2 = value; state.MarkArgumentSet(1); },
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Product_GetLastAsync", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, binder: null, types: new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>), typeof(string[]) }, modifiers: null)?.GetParameters()[1],
                },
            };
        }

        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_226_Product_GetNextAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])>, global::Shared.Common.Entities.Product>
            {
                Name = "Product_GetNextAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = Product,
                ParametersFactory = __CreateMethodParameters_IApiHub_226,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("Product_GetNextAsync", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, binder: null, types: new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>), typeof(string[]) }, modifiers: null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])>((default, default, default), 3, 1),
                MethodInvoker = static (ref global::Shared.Interfaces.IApiHub? target, ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Guid, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>?, string[])> state) => new global::System.Threading.Tasks.ValueTask<global::Shared.Common.Entities.Product>(target!.Product_GetNextAsync(state.Arguments.Item1, state.Arguments.Item2, state.Arguments.Item3)),
            };
        }
    }
}
