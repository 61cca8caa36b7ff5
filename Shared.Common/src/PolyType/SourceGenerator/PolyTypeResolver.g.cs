#pragma warning disable
namespace PolyType.SourceGenerator
{
    [global::System.CodeDom.Compiler.GeneratedCode("PolyType.SourceGenerator.PolyTypeGenerator", "1.1.1+e4aae38a39")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    internal sealed partial class TypeShapeProvider_Shared_Common : PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        /// <summary>Gets the source-generated shape for the <see cref="global::System.Linq.Expressions.Expression{TDelegate}" /> type.</summary>
        public global::PolyType.ITypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>> Expression_Func_ProductPackagingType_Object => __Expression_Func_ProductPackagingType_Object ?? __Init_Singleton(ref __Expression_Func_ProductPackagingType_Object, __Create_Expression_Func_ProductPackagingType_Object());
        /// <summary>Creates the source-generated shape for the <see cref="global::System.Linq.Expressions.Expression{TDelegate}" /> type.</summary>
        private global::PolyType.ITypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>> __Create_Expression_Func_ProductPackagingType_Object()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>>()
            {
                PropertiesFactory = __CreateProperties_Expression_Func_ProductPackagingType_Object,
            };
    
            objectShape.Provider = this;
    
            return objectShape;
        }
    
        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_Expression_Func_ProductPackagingType_Object()
        {
            return
            [
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>, global::System.Linq.Expressions.Expression>
                {
                    Position = 0,
                    Name = "Body",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>>)Expression_Func_ProductPackagingType_Object,
                    PropertyType = Expression,
                    Getter = static (ref global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>> obj) => obj.Body,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty(
                        name: "Body",
                        bindingAttr: global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance,
                        binder: null,
                        returnType: typeof(global::System.Linq.Expressions.Expression),
                        types: global::System.Array.Empty<global::System.Type>(),
                        modifiers: null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>, string>
                {
                    Position = 1,
                    Name = "Name",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>>)Expression_Func_ProductPackagingType_Object,
                    PropertyType = String,
                    Getter = static (ref global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>> obj) => obj.Name,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty(
                        name: "Name",
                        bindingAttr: global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance,
                        binder: null,
                        returnType: typeof(string),
                        types: global::System.Array.Empty<global::System.Type>(),
                        modifiers: null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = false,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>, global::System.Linq.Expressions.ExpressionType>
                {
                    Position = 2,
                    Name = "NodeType",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>>)Expression_Func_ProductPackagingType_Object,
                    PropertyType = ExpressionType,
                    Getter = static (ref global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>> obj) => obj.NodeType,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty(
                        name: "NodeType",
                        bindingAttr: global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance,
                        binder: null,
                        returnType: typeof(global::System.Linq.Expressions.ExpressionType),
                        types: global::System.Array.Empty<global::System.Type>(),
                        modifiers: null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ParameterExpression>>
                {
                    Position = 3,
                    Name = "Parameters",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>>)Expression_Func_ProductPackagingType_Object,
                    PropertyType = ReadOnlyCollection_ParameterExpression,
                    Getter = static (ref global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>> obj) => obj.Parameters,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty(
                        name: "Parameters",
                        bindingAttr: global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance,
                        binder: null,
                        returnType: typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ParameterExpression>),
                        types: global::System.Array.Empty<global::System.Type>(),
                        modifiers: null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>, global::System.Type>
                {
                    Position = 4,
                    Name = "ReturnType",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>>)Expression_Func_ProductPackagingType_Object,
                    PropertyType = Type,
                    Getter = static (ref global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>> obj) => obj.ReturnType,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty(
                        name: "ReturnType",
                        bindingAttr: global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance,
                        binder: null,
                        returnType: typeof(global::System.Type),
                        types: global::System.Array.Empty<global::System.Type>(),
                        modifiers: null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>, bool>
                {
                    Position = 5,
                    Name = "TailCall",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>>)Expression_Func_ProductPackagingType_Object,
                    PropertyType = Boolean,
                    Getter = static (ref global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>> obj) => obj.TailCall,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty(
                        name: "TailCall",
                        bindingAttr: global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance,
                        binder: null,
                        returnType: typeof(bool),
                        types: global::System.Array.Empty<global::System.Type>(),
                        modifiers: null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>, global::System.Type>
                {
                    Position = 6,
                    Name = "Type",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>>)Expression_Func_ProductPackagingType_Object,
                    PropertyType = Type,
                    Getter = static (ref global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>> obj) => obj.Type,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty(
                        name: "Type",
                        bindingAttr: global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance,
                        binder: null,
                        returnType: typeof(global::System.Type),
                        types: global::System.Array.Empty<global::System.Type>(),
                        modifiers: null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>, bool>
                {
                    Position = 7,
                    Name = "CanReduce",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>>>)Expression_Func_ProductPackagingType_Object,
                    PropertyType = Boolean,
                    Getter = static (ref global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.ProductPackagingType, object>> obj) => obj.CanReduce,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.Expression).GetProperty(
                        name: "CanReduce",
                        bindingAttr: global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance,
                        binder: null,
                        returnType: typeof(bool),
                        types: global::System.Array.Empty<global::System.Type>(),
                        modifiers: null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
            ];
        }
    
        /// <summary>Gets the source-generated shape for the <see cref="global::System.Collections.Generic.List{T}" /> type.</summary>
        public global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>>> List_OrderCriterion_Employee => __List_OrderCriterion_Employee ?? __Init_Singleton(ref __List_OrderCriterion_Employee, __Create_List_OrderCriterion_Employee());
        /// <summary>Creates the source-generated shape for the <see cref="global::System.Collections.Generic.List{T}" /> type.</summary>
        private global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>>> __Create_List_OrderCriterion_Employee()
        {
            var collectionShape = new global::PolyType.SourceGenModel.SourceGenEnumerableTypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>>, global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>>()
            {
                ElementType = OrderCriterion_Employee,
                ConstructionStrategy = global::PolyType.Abstractions.CollectionConstructionStrategy.Mutable,
                DefaultConstructor = static (in global::PolyType.Abstractions.CollectionConstructionOptions<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>> options) => new global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>>(),
                SupportedComparer = global::PolyType.Abstractions.CollectionComparerOptions.None,
                GetEnumerable = static obj => obj,
                Appender = static (ref global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>> obj, global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee> value) => obj.Add(value),
                Rank = 1,
            };
    
            collectionShape.Provider = this;
            return collectionShape;
        }
    
        /// <summary>Gets the source-generated shape for the <see cref="global::System.Collections.Generic.List{T}" /> type.</summary>
        public global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>> List_OrderCriterion_Product => __List_OrderCriterion_Product ?? __Init_Singleton(ref __List_OrderCriterion_Product, __Create_List_OrderCriterion_Product());
        /// <summary>Creates the source-generated shape for the <see cref="global::System.Collections.Generic.List{T}" /> type.</summary>
        private global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>> __Create_List_OrderCriterion_Product()
        {
            var collectionShape = new global::PolyType.SourceGenModel.SourceGenEnumerableTypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>, global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>()
            {
                ElementType = OrderCriterion_Product,
                ConstructionStrategy = global::PolyType.Abstractions.CollectionConstructionStrategy.Mutable,
                DefaultConstructor = static (in global::PolyType.Abstractions.CollectionConstructionOptions<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>> options) => new global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>(),
                SupportedComparer = global::PolyType.Abstractions.CollectionComparerOptions.None,
                GetEnumerable = static obj => obj,
                Appender = static (ref global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>> obj, global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product> value) => obj.Add(value),
                Rank = 1,
            };
    
            collectionShape.Provider = this;
            return collectionShape;
        }
    
        /// <summary>Gets the source-generated shape for the <see cref="global::System.Collections.Generic.List{T}" /> type.</summary>
        public global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.PackSpec>>> List_OrderCriterion_PackSpec => __List_OrderCriterion_PackSpec ?? __Init_Singleton(ref __List_OrderCriterion_PackSpec, __Create_List_OrderCriterion_PackSpec());
        /// <summary>Creates the source-generated shape for the <see cref="global::System.Collections.Generic.List{T}" /> type.</summary>
        private global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.PackSpec>>> __Create_List_OrderCriterion_PackSpec()
        {
            var collectionShape = new global::PolyType.SourceGenModel.SourceGenEnumerableTypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.PackSpec>>, global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.PackSpec>>()
            {
                ElementType = OrderCriterion_PackSpec,
                ConstructionStrategy = global::PolyType.Abstractions.CollectionConstructionStrategy.Mutable,
                DefaultConstructor = static (in global::PolyType.Abstractions.CollectionConstructionOptions<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.PackSpec>> options) => new global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.PackSpec>>(),
                SupportedComparer = global::PolyType.Abstractions.CollectionComparerOptions.None,
                GetEnumerable = static obj => obj,
                Appender = static (ref global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.PackSpec>> obj, global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.PackSpec> value) => obj.Add(value),
                Rank = 1,
            };
    
            collectionShape.Provider = this;
            return collectionShape;
        }
    
        /// <summary>Gets the source-generated shape for the <see cref="global::System.Collections.Generic.List{T}" /> type.</summary>
        public global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.EggSize>>> List_OrderCriterion_EggSize => __List_OrderCriterion_EggSize ?? __Init_Singleton(ref __List_OrderCriterion_EggSize, __Create_List_OrderCriterion_EggSize());
        /// <summary>Creates the source-generated shape for the <see cref="global::System.Collections.Generic.List{T}" /> type.</summary>
        private global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.EggSize>>> __Create_List_OrderCriterion_EggSize()
        {
            var collectionShape = new global::PolyType.SourceGenModel.SourceGenEnumerableTypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.EggSize>>, global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.EggSize>>()
            {
                ElementType = OrderCriterion_EggSize,
                ConstructionStrategy = global::PolyType.Abstractions.CollectionConstructionStrategy.Mutable,
                DefaultConstructor = static (in global::PolyType.Abstractions.CollectionConstructionOptions<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.EggSize>> options) => new global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.EggSize>>(),
                SupportedComparer = global::PolyType.Abstractions.CollectionComparerOptions.None,
                GetEnumerable = static obj => obj,
                Appender = static (ref global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.EggSize>> obj, global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.EggSize> value) => obj.Add(value),
                Rank = 1,
            };
    
            collectionShape.Provider = this;
            return collectionShape;
        }
    
        /// <summary>Gets the source-generated shape for the <see cref="global::System.Collections.Generic.List{T}" /> type.</summary>
        public global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Document>>> List_OrderCriterion_Document => __List_OrderCriterion_Document ?? __Init_Singleton(ref __List_OrderCriterion_Document, __Create_List_OrderCriterion_Document());
        /// <summary>Creates the source-generated shape for the <see cref="global::System.Collections.Generic.List{T}" /> type.</summary>
        private global::PolyType.ITypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Document>>> __Create_List_OrderCriterion_Document()
        {
            var collectionShape = new global::PolyType.SourceGenModel.SourceGenEnumerableTypeShape<global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Document>>, global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Document>>()
            {
                ElementType = OrderCriterion_Document,
                ConstructionStrategy = global::PolyType.Abstractions.CollectionConstructionStrategy.Mutable,
                DefaultConstructor = static (in global::PolyType.Abstractions.CollectionConstructionOptions<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Document>> options) => new global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Document>>(),
                SupportedComparer = global::PolyType.Abstractions.CollectionComparerOptions.None,
                GetEnumerable = static obj => obj,
                Appender = static (ref global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Document>> obj, global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Document> value) => obj.Add(value),
                Rank = 1,
            };
    
            collectionShape.Provider = this;
            return collectionShape;
        }
    }
}
