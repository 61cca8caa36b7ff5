namespace PolyType.SourceGenerator
{
    internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_251()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(string[] IncludesP4, bool IncludeDeletedP5)>, string[]>
                {
                    Position = 0,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = null,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(string[] IncludesP4, bool IncludeDeletedP5)> state) => state.Arguments.IncludesP4,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(string[] IncludesP4, bool IncludeDeletedP5)> state, string[] value) => state.Arguments.IncludesP4 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetAllAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(string[]), typeof(bool)}, null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(string[] IncludesP4, bool IncludeDeletedP5)>, bool>
                {
                    Position = 1,
                    Name = "includeDeleted",
                    ParameterType = Boolean,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsNonNullable = true,
                    IsPublic = true,
                    HasDefaultValue = true,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(string[] IncludesP4, bool IncludeDeletedP5)> state) => state.Arguments.IncludeDeletedP5,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(string[] IncludesP4, bool IncludeDeletedP5)> state, bool value) => state.Arguments.IncludeDeletedP5 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetAllAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(string[]), typeof(bool)}, null)?.GetParameters()[1],
                },
            };
        }

        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_252_ProductPackagingType_GetUpdatedSinceAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.DateTime DateTimeP6, string[] IncludesP7, bool IncludeDeletedP8)>, global::System.Collections.Generic.List<global::Shared.Common.Entities.ProductPackagingType>>
            {
                Name = "ProductPackagingType_GetUpdatedSinceAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = List_ProductPackagingType,
                ParametersFactory = __CreateMethodParameters_IApiHub_252,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetUpdatedSinceAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.DateTime), typeof(string[]), typeof(bool)}, null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.DateTime DateTimeP6, string[] IncludesP7, bool IncludeDeletedP8)>((default, default, default), 3, 1),
                MethodInvoker = static (global::Shared.Interfaces.IApiHub target, ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.DateTime DateTimeP6, string[] IncludesP7, bool IncludeDeletedP8)> state) => target.ProductPackagingType_GetUpdatedSinceAsync(state.Arguments.DateTimeP6, state.Arguments.IncludesP7, state.Arguments.IncludeDeletedP8),
            };
        }

        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_252()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.DateTime DateTimeP6, string[] IncludesP7, bool IncludeDeletedP8)>, global::System.DateTime>
                {
                    Position = 0,
                    Name = "dateTime",
                    ParameterType = DateTime,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.DateTime DateTimeP6, string[] IncludesP7, bool IncludeDeletedP8)> state) => state.Arguments.DateTimeP6,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.DateTime DateTimeP6, string[] IncludesP7, bool IncludeDeletedP8)> state, global::System.DateTime value) => state.Arguments.DateTimeP6 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetUpdatedSinceAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.DateTime), typeof(string[]), typeof(bool)}, null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.DateTime DateTimeP6, string[] IncludesP7, bool IncludeDeletedP8)>, string[]>
                {
                    Position = 1,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = null,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.DateTime DateTimeP6, string[] IncludesP7, bool IncludeDeletedP8)> state) => state.Arguments.IncludesP7,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.DateTime DateTimeP6, string[] IncludesP7, bool IncludeDeletedP8)> state, string[] value) => state.Arguments.IncludesP7 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetUpdatedSinceAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.DateTime), typeof(string[]), typeof(bool)}, null)?.GetParameters()[1],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.DateTime DateTimeP6, string[] IncludesP7, bool IncludeDeletedP8)>, bool>
                {
                    Position = 2,
                    Name = "includeDeleted",
                    ParameterType = Boolean,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsNonNullable = true,
                    IsPublic = true,
                    HasDefaultValue = true,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.DateTime DateTimeP6, string[] IncludesP7, bool IncludeDeletedP8)> state) => state.Arguments.IncludeDeletedP8,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.DateTime DateTimeP6, string[] IncludesP7, bool IncludeDeletedP8)> state, bool value) => state.Arguments.IncludeDeletedP8 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetUpdatedSinceAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.DateTime), typeof(string[]), typeof(bool)}, null)?.GetParameters()[2],
                },
            };
        }

        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_253_ProductPackagingType_GetPaginatedAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)>, global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.ProductPackagingType>>
            {
                Name = "ProductPackagingType_GetPaginatedAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = PaginatedResult_ProductPackagingType,
                ParametersFactory = __CreateMethodParameters_IApiHub_253,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetPaginatedAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(int), typeof(int), typeof(string), typeof(string[])}, null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)>((0, 0, default, default), 4, 3),
                MethodInvoker = static (global::Shared.Interfaces.IApiHub target, ref global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)> state) => target.ProductPackagingType_GetPaginatedAsync(state.Arguments.PageNumberP9, state.Arguments.PageSizeP10, state.Arguments.SearchP11, state.Arguments.IncludesP12),
            };
        }

        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_253()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)>, int>
                {
                    Position = 0,
                    Name = "pageNumber",
                    ParameterType = Int32,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)> state) => state.Arguments.PageNumberP9,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)> state, int value) => state.Arguments.PageNumberP9 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetPaginatedAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(int), typeof(int), typeof(string), typeof(string[])}, null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)>, int>
                {
                    Position = 1,
                    Name = "pageSize",
                    ParameterType = Int32,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)> state) => state.Arguments.PageSizeP10,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)> state, int value) => state.Arguments.PageSizeP10 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetPaginatedAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(int), typeof(int), typeof(string), typeof(string[])}, null)?.GetParameters()[1],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)>, string>
                {
                    Position = 2,
                    Name = "search",
                    ParameterType = String,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = null,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)> state) => state.Arguments.SearchP11,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)> state, string value) => state.Arguments.SearchP11 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetPaginatedAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(int), typeof(int), typeof(string), typeof(string[])}, null)?.GetParameters()[2],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)>, string[]>
                {
                    Position = 3,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = null,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)> state) => state.Arguments.IncludesP12,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(int PageNumberP9, int PageSizeP10, string SearchP11, string[] IncludesP12)> state, string[] value) => state.Arguments.IncludesP12 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetPaginatedAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(int), typeof(int), typeof(string), typeof(string[])}, null)?.GetParameters()[3],
                },
            };
        }

        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_254_ProductPackagingType_GetFirstAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> OrderCriteriaP13, string[] IncludesP14)>, global::Shared.Common.Entities.ProductPackagingType>
            {
                Name = "ProductPackagingType_GetFirstAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = ProductPackagingType,
                ParametersFactory = __CreateMethodParameters_IApiHub_254,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetFirstAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> OrderCriteriaP13, string[] IncludesP14)>((default, default), 2, 0),
                MethodInvoker = static (global::Shared.Interfaces.IApiHub target, ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> OrderCriteriaP13, string[] IncludesP14)> state) => target.ProductPackagingType_GetFirstAsync(state.Arguments.OrderCriteriaP13, state.Arguments.IncludesP14),
            };
        }

        private global::PolyType.Abstractions.IParameterShape[] __CreateMethodParameters_IApiHub_254()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> OrderCriteriaP13, string[] IncludesP14)>, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>>
                {
                    Position = 0,
                    Name = "orderCriteria",
                    ParameterType = List_OrderCriterion_ProductPackagingType,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = null,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> OrderCriteriaP13, string[] IncludesP14)> state) => state.Arguments.OrderCriteriaP13,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> OrderCriteriaP13, string[] IncludesP14)> state, global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> value) => state.Arguments.OrderCriteriaP13 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetFirstAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, null)?.GetParameters()[0],
                },
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> OrderCriteriaP13, string[] IncludesP14)>, string[]>
                {
                    Position = 1,
                    Name = "includes",
                    ParameterType = Array_String,
                    Kind = global::PolyType.Abstractions.ParameterKind.Parameter,
                    IsPublic = true,
                    HasDefaultValue = true,
                    DefaultValue = null,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> OrderCriteriaP13, string[] IncludesP14)> state) => state.Arguments.IncludesP14,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> OrderCriteriaP13, string[] IncludesP14)> state, string[] value) => state.Arguments.IncludesP14 = value,
                    ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetFirstAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, null)?.GetParameters()[1],
                },
            };
        }

        private global::PolyType.Abstractions.IMethodShape __CreateMethod_IApiHub_255_ProductPackagingType_GetLastAsync()
        {
            return new global::PolyType.SourceGenModel.SourceGenMethodShape<global::Shared.Interfaces.IApiHub, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> OrderCriteriaP13, string[] IncludesP14)>, global::Shared.Common.Entities.ProductPackagingType>
            {
                Name = "ProductPackagingType_GetLastAsync",
                IsPublic = true,
                IsAsync = true,
                DeclaringType = IApiHub,
                ReturnType = ProductPackagingType,
                ParametersFactory = __CreateMethodParameters_IApiHub_255,
                MethodBaseFactory = static () => typeof(global::Shared.Interfaces.IApiHub).GetMethod("ProductPackagingType_GetLastAsync", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>>), typeof(string[])}, null),
                ArgumentStateConstructor = static () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> OrderCriteriaP13, string[] IncludesP14)>((default, default), 2, 0),
                MethodInvoker = static (global::Shared.Interfaces.IApiHub target, ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.ProductPackagingType>> OrderCriteriaP13, string[] IncludesP14)> state) => target.ProductPackagingType_GetLastAsync(state.Arguments.OrderCriteriaP13, state.Arguments.IncludesP14),
            };
        }
    }
}
