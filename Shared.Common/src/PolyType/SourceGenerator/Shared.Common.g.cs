namespace PolyType.SourceGenerator
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PolyType.SourceGenerator.PolyTypeGenerator", "1.1.1+e4aae38a39")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        /// <summary>
        /// Gets a static instance of a <see cref="ITypeShape{T}"/> corresponding to <see cref="global::Shared.Common.ValueObjects.OrderCriterion{Shared.Common.Entities.Product}"/>".
        /// </summary>
        public ITypeShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>> OrderCriterion_Product => __OrderCriterion_Product ?? __Init_Singleton(ref __OrderCriterion_Product, __Create_OrderCriterion_Product());

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_OrderCriterion_Employee()
        {
            return new global::PolyType.Abstractions.IPropertyShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>>>
                {
                    Position = 0,
                    Name = "KeySelector",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>>)this.OrderCriterion_Employee,
                    PropertyType = Expression_Func_Employee_Object,
                    Getter = static (ref global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee> obj) => obj.KeySelector,
                    Setter = static (ref global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee> obj, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> value) => obj.KeySelector = value,
                    MemberInfoFactory = () => typeof(global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>).GetProperty("KeySelector", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>>), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>, global::Shared.Common.ValueObjects.SortDirection>
                {
                    Position = 1,
                    Name = "Direction",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>>)this.OrderCriterion_Employee,
                    PropertyType = SortDirection,
                    Getter = static (ref global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee> obj) => obj.Direction,
                    Setter = static (ref global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee> obj, global::Shared.Common.ValueObjects.SortDirection value) => obj.Direction = value,
                    MemberInfoFactory = () => typeof(global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>).GetProperty("Direction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Shared.Common.ValueObjects.SortDirection), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true,
                },
            };
        }

        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_OrderCriterion_Employee()
        {
            return new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> KeySelector)>>
            {
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>>)this.OrderCriterion_Employee,
                ParametersFactory = __CreateConstructorParameters_OrderCriterion_Employee,
                ArgumentStateConstructor = () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> KeySelector)>(default, 3, 3),
                ParameterizedConstructor = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> KeySelector)> state) => new global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>(state.Arguments.selector, state.Arguments.direction),
                MethodBaseFactory = () => typeof(global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, [typeof(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>>), typeof(global::Shared.Common.ValueObjects.SortDirection)], null),
                IsPublic = true,
            };
        }

        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_OrderCriterion_Employee()
        {
            return new global::PolyType.Abstractions.IParameterShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> KeySelector)>, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>>>
                {
                    Position = 0,
                    Name = "selector",
                    ParameterType = Expression_Func_Employee_Object,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    DefaultValue = default,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> KeySelector)> state) => state.Arguments.selector,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> KeySelector)> state, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> value) => state.Arguments.selector = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, [typeof(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>>), typeof(global::Shared.Common.ValueObjects.SortDirection)], null)?.GetParameters()[0],
                },

                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> KeySelector)>, global::Shared.Common.ValueObjects.SortDirection>
                {
                    Position = 1,
                    Name = "Direction",
                    ParameterType = SortDirection,
                    Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                    IsRequired = true,
                    IsNonNullable = true,
                    IsPublic = true,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> KeySelector)> state) => state.Arguments.direction,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> KeySelector)> state, global::Shared.Common.ValueObjects.SortDirection value) => state.Arguments.direction = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, [typeof(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>>), typeof(global::Shared.Common.ValueObjects.SortDirection)], null)?.GetParameters()[1],
                },

                new global::PolyType.SourceGenModel.SourceGenParameterShape<global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> KeySelector)>, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>>>
                {
                    Position = 2,
                    Name = "KeySelector",
                    ParameterType = Expression_Func_Employee_Object,
                    Kind = global::PolyType.Abstractions.ParameterKind.MemberInitializer,
                    IsNonNullable = true,
                    IsPublic = true,
                    DefaultValue = default,
                    Getter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> KeySelector)> state) => state.Arguments.KeySelector,
                    Setter = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> KeySelector)> state, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>> value) => state.Arguments.KeySelector = value,
                    ReflectionInfoFactory = () => typeof(global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Employee>).GetProperty("KeySelector", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Employee, object>>), global::System.Type.EmptyTypes, null),
                },
            };
        }

        private ITypeShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>> __Create_OrderCriterion_Product()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>
            {
                PropertiesFactory = __CreateProperties_OrderCriterion_Product,
                ConstructorFactory = __CreateConstructor_OrderCriterion_Product,
            };

            objectShape.Provider = this;
            return objectShape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_OrderCriterion_Product()
        {
            return new global::PolyType.Abstractions.IPropertyShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Product, object>>>
                {
                    Position = 0,
                    Name = "KeySelector",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>)this.OrderCriterion_Product,
                    PropertyType = Expression_Func_Product_Object,
                    Getter = static (ref global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product> obj) => obj.KeySelector,
                    Setter = static (ref global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product> obj, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Product, object>> value) => obj.KeySelector = value,
                    MemberInfoFactory = () => typeof(global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>).GetProperty("KeySelector", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Product, object>>), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>, global::Shared.Common.ValueObjects.SortDirection>
                {
                    Position = 1,
                    Name = "Direction",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>)this.OrderCriterion_Product,
                    PropertyType = SortDirection,
                    Getter = static (ref global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product> obj) => obj.Direction,
                    Setter = static (ref global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product> obj, global::Shared.Common.ValueObjects.SortDirection value) => obj.Direction = value,
                    MemberInfoFactory = () => typeof(global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>).GetProperty("Direction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Shared.Common.ValueObjects.SortDirection), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsSetterPublic = true,
                    IsGetterNonNullable = true,
                    IsSetterNonNullable = true,
                },
            };
        }

        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_OrderCriterion_Product()
        {
            return new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>, global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Product, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Product, object>> KeySelector)>>
            {
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>>)this.OrderCriterion_Product,
                ParametersFactory = __CreateConstructorParameters_OrderCriterion_Product,
                ArgumentStateConstructor = () => new global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Product, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Product, object>> KeySelector)>(default, 3, 3),
                ParameterizedConstructor = static (ref global::PolyType.SourceGenModel.SmallArgumentState<(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Product, object>> selector, global::Shared.Common.ValueObjects.SortDirection direction, global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Product, object>> KeySelector)> state) => new global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>(state.Arguments.selector, state.Arguments.direction),
                MethodBaseFactory = () => typeof(global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Product>).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, [typeof(global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Product, object>>), typeof(global::Shared.Common.ValueObjects.SortDirection)], null),
                IsPublic = true,
            };
        }
    }
}
