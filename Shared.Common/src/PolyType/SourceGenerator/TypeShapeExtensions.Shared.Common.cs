/*
 * Builds PolyType shape metadata for two lambda expression types,
 * Expression<Func<HandlingUnitType, object>> and Expression<Func<Employee, object>>, and for
 * object, byte and string arrays and a ReadOnlyCollection of ParameterExpression. Each public
 * shape property returns its backing field when set; otherwise it builds a shape and hands it,
 * with the field by reference, to __Init_Singleton. Object shapes get a delegate that produces
 * eight property shapes, read through the LambdaExpression and Expression base types. Enumerable
 * shapes say how to enumerate a collection and how to rebuild it from a span. Shapes link to each
 * other only through this provider's properties (String, Type, Boolean, Expression, Object, Byte,
 * ParameterExpression), so a linked shape is built when that property is first read.
 */
namespace PolyType.SourceGenerator
{
    using System;
    using System.Collections.Immutable;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using PolyType;
    using PolyType.Abstractions;
    using PolyType.SourceGenModel;
    
    /// <content>
    /// Provides source-generated shapes for expression lambdas, arrays and parameter collections.
    /// </content>
    internal sealed partial class TypeShapeProvider_Shared_Common : SourceGenTypeShapeProvider
    {
        /// <summary>
        /// Returns a new array of eight property shapes for Expression&lt;Func&lt;HandlingUnitType,
        /// object&gt;&gt; on every call. It matches
        /// __CreateProperties_Expression_Func_Employee_Object entry for entry; only the lambda's
        /// parameter type differs. Each entry pairs a strongly typed getter with a reflection
        /// factory that finds the same member. Its DeclaringType, PropertyType and nullability
        /// flags then describe the value the getter returns.
        /// </summary>
        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_Expression_Func_HandlingUnitType_Object()
        {
            // The array order matches the Position values 0 through 7. If an entry is added,
            // removed or moved, the array order and the Position numbers must be changed together
            // so they still agree.
            return new global::PolyType.Abstractions.IPropertyShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>, global::System.Linq.Expressions.Expression>
                {
                    // The cast to LambdaExpression is a widening reference conversion, so it
                    // cannot throw. It makes the getter read the member declared on
                    // LambdaExpression, which is the type that MemberInfoFactory searches.
                    // GetProperty with Type.EmptyTypes matches only a property with no index
                    // parameters, and the return type argument narrows the match further. The
                    // factory runs only when it is invoked, so reflection is not used while the
                    // array is built.
                    Position = 0,
                    Name = @"Body",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>>)this.Expression_Func_HandlingUnitType_Object,
                    PropertyType = this.Expression,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>> obj) => ((global::System.Linq.Expressions.LambdaExpression)obj).Body,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("Body", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Linq.Expressions.Expression), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>, string>
                {
                    // IsGetterNonNullable is not set here, unlike the other seven entries, because
                    // LambdaExpression.Name is null for a lambda created without a name. The shape
                    // must therefore let the value be null.
                    Position = 1,
                    Name = @"Name",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>>)this.Expression_Func_HandlingUnitType_Object,
                    PropertyType = this.String,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>> obj) => ((global::System.Linq.Expressions.LambdaExpression)obj).Name,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>, global::System.Linq.Expressions.ExpressionType>
                {
                    // For any Expression<TDelegate>, NodeType is ExpressionType.Lambda. It is
                    // described with the ExpressionType shape that this provider exposes.
                    Position = 2,
                    Name = @"NodeType",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>>)this.Expression_Func_HandlingUnitType_Object,
                    PropertyType = this.ExpressionType,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>> obj) => ((global::System.Linq.Expressions.LambdaExpression)obj).NodeType,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("NodeType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Linq.Expressions.ExpressionType), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ParameterExpression>>
                {
                    // The value uses the ReadOnlyCollection_ParameterExpression shape built at the
                    // end of this class. For example, the lambda h => h.Name gives a collection
                    // with one ParameterExpression, whose Type is HandlingUnitType.
                    Position = 3,
                    Name = @"Parameters",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>>)this.Expression_Func_HandlingUnitType_Object,
                    PropertyType = this.ReadOnlyCollection_ParameterExpression,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>> obj) => ((global::System.Linq.Expressions.LambdaExpression)obj).Parameters,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("Parameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ParameterExpression>), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>, global::System.Type>
                {
                    // For Func<HandlingUnitType, object>, ReturnType is typeof(object). This entry
                    // and the Type entry both point PropertyType at the same this.Type shape.
                    Position = 4,
                    Name = @"ReturnType",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>>)this.Expression_Func_HandlingUnitType_Object,
                    PropertyType = this.Type,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>> obj) => ((global::System.Linq.Expressions.LambdaExpression)obj).ReturnType,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("ReturnType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Type), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>, bool>
                {
                    // TailCall is a plain bool, so the entry uses the shared Boolean shape and is
                    // marked non-nullable.
                    Position = 5,
                    Name = @"TailCall",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>>)this.Expression_Func_HandlingUnitType_Object,
                    PropertyType = this.Boolean,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>> obj) => ((global::System.Linq.Expressions.LambdaExpression)obj).TailCall,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("TailCall", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>, global::System.Type>
                {
                    // This getter reads obj.Type without casting, but MemberInfoFactory still
                    // searches LambdaExpression. For this lambda the value is the delegate type
                    // typeof(Func<HandlingUnitType, object>), not the return type held at position
                    // 4.
                    Position = 6,
                    Name = @"Type",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>>)this.Expression_Func_HandlingUnitType_Object,
                    PropertyType = this.Type,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>> obj) => obj.Type,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Type), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>, bool>
                {
                    // CanReduce is declared on Expression, not on LambdaExpression. For that
                    // reason both the cast in the getter and the reflection lookup target
                    // Expression, and a lookup on the derived type would not be needed.
                    Position = 7,
                    Name = @"CanReduce",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>>>)this.Expression_Func_HandlingUnitType_Object,
                    PropertyType = this.Boolean,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.HandlingUnitType, object>> obj) => ((global::System.Linq.Expressions.Expression)obj).CanReduce,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.Expression).GetProperty("CanReduce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
            };
        }

        /// <summary>
        /// The field is set once, so later reads return the cached shape. On a read where the field
        /// is still null, __Create_Expression_Func_Employee_Object runs before __Init_Singleton is
        /// called, because arguments are evaluated first.
        /// </summary>
        public ITypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>> Expression_Func_Employee_Object => this.__Expression_Func_Employee_Object ?? __Init_Singleton(ref this.__Expression_Func_Employee_Object, __Create_Expression_Func_Employee_Object());
        /// <summary>
        /// Builds an object shape that carries only a property list. No constructor delegate is set
        /// here.
        /// </summary>
        global::PolyType.Abstractions.ITypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>> __Create_Expression_Func_Employee_Object()
        {
            // The type argument is the lambda type itself. Each DeclaringType cast in the property
            // factory below relies on this object being a SourceGenObjectTypeShape.
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>>
            {
                // A method group is stored as a delegate and is not called here. The property
                // shapes, which read Expression_Func_Employee_Object back, are therefore not built
                // while this shape is still being created.
                PropertiesFactory = __CreateProperties_Expression_Func_Employee_Object,
            };

            // Provider is set after the object initializer has finished, so the shape returned
            // below always carries this provider as its owner.
            objectShape.Provider = this;
            return objectShape;
        }

        /// <summary>
        /// Builds the eight property shapes for Expression&lt;Func&lt;Employee, object&gt;&gt; and
        /// returns a new array on each call. Its layout, getters and flags match the
        /// HandlingUnitType version above.
        /// </summary>
        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_Expression_Func_Employee_Object()
        {
            // Each entry's getter takes the lambda by ref, as the SourceGenPropertyShape delegate
            // requires. A null lambda would throw NullReferenceException at the member access, not
            // at the cast.
            return new global::PolyType.Abstractions.IPropertyShape[]
            {
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>, global::System.Linq.Expressions.Expression>
                {
                    // The cast of Expression_Func_Employee_Object to IObjectTypeShape succeeds
                    // because __Create_Expression_Func_Employee_Object returns a
                    // SourceGenObjectTypeShape. If that method built a different kind of shape,
                    // this cast would throw when the array is built.
                    Position = 0,
                    Name = @"Body",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>>)this.Expression_Func_Employee_Object,
                    PropertyType = this.Expression,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>> obj) => ((global::System.Linq.Expressions.LambdaExpression)obj).Body,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("Body", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Linq.Expressions.Expression), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>, string>
                {
                    // Null is allowed here because an unnamed lambda has a null Name.
                    // IsGetterNonNullable is therefore left at its default.
                    Position = 1,
                    Name = @"Name",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>>)this.Expression_Func_Employee_Object,
                    PropertyType = this.String,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>> obj) => ((global::System.Linq.Expressions.LambdaExpression)obj).Name,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>, global::System.Linq.Expressions.ExpressionType>
                {
                    // The value is always ExpressionType.Lambda for this lambda type.
                    Position = 2,
                    Name = @"NodeType",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>>)this.Expression_Func_Employee_Object,
                    PropertyType = this.ExpressionType,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>> obj) => ((global::System.Linq.Expressions.LambdaExpression)obj).NodeType,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("NodeType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Linq.Expressions.ExpressionType), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ParameterExpression>>
                {
                    // For e => e.Id the collection holds one ParameterExpression of type Employee.
                    // The element shapes come from this.ParameterExpression through the collection
                    // shape.
                    Position = 3,
                    Name = @"Parameters",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>>)this.Expression_Func_Employee_Object,
                    PropertyType = this.ReadOnlyCollection_ParameterExpression,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>> obj) => ((global::System.Linq.Expressions.LambdaExpression)obj).Parameters,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("Parameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ParameterExpression>), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>, global::System.Type>
                {
                    // Gives typeof(object), the declared return type of Func<Employee, object>.
                    // The type of the lambda body is not used here.
                    Position = 4,
                    Name = @"ReturnType",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>>)this.Expression_Func_Employee_Object,
                    PropertyType = this.Type,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>> obj) => ((global::System.Linq.Expressions.LambdaExpression)obj).ReturnType,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("ReturnType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Type), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>, bool>
                {
                    // Read through LambdaExpression like positions 0 through 4. The reflection
                    // lookup finds the property by name, return type and no index parameters.
                    Position = 5,
                    Name = @"TailCall",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>>)this.Expression_Func_Employee_Object,
                    PropertyType = this.Boolean,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>> obj) => ((global::System.Linq.Expressions.LambdaExpression)obj).TailCall,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("TailCall", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>, global::System.Type>
                {
                    // This reads obj.Type directly and gives typeof(Func<Employee, object>). It
                    // shares the Type shape with ReturnType.
                    Position = 6,
                    Name = @"Type",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>>)this.Expression_Func_Employee_Object,
                    PropertyType = this.Type,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>> obj) => obj.Type,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Type), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
                new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>, bool>
                {
                    // CanReduce is found on Expression, the type that declares it. Both the getter
                    // cast and the lookup must name that type, or GetProperty with this signature
                    // would be run against LambdaExpression instead.
                    Position = 7,
                    Name = @"CanReduce",
                    DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>>>)this.Expression_Func_Employee_Object,
                    PropertyType = this.Boolean,
                    Getter = static (ref global::System.Linq.Expressions.Expression<Func<global::Shared.Common.Entities.Employee, object>> obj) => ((global::System.Linq.Expressions.Expression)obj).CanReduce,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.Expression).GetProperty("CanReduce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Type.EmptyTypes, null),
                    IsGetterPublic = true,
                    IsGetterNonNullable = true,
                },
            };
        }

        /// <summary>
        /// Lazily cached shape for object[], using the same field-or-__Init_Singleton pattern as
        /// the other properties.
        /// </summary>
        public ITypeShape<object[]> Array_Object => this.__Array_Object ?? __Init_Singleton(ref this.__Array_Object, __Create_Array_Object());
        global::PolyType.Abstractions.ITypeShape<object[]> __Create_Array_Object()
        {
            // For object[], ParameterizedConstructor copies the span into a new array with ToArray
            // and ignores the options. For example, a span of three objects gives an object[3] in
            // the same order. GetEnumerable returns the array itself, since an array implements
            // IEnumerable<T>. SupportedComparer None means no comparer is accepted from the
            // options. Rank 1 marks a one-dimensional array.
            var typeShape = new global::PolyType.SourceGenModel.SourceGenEnumerableTypeShape<object[], object>
            {
                // Elements use the shared Object shape, so each element is described as an object
                // whatever its run-time type.
                ElementType = this.Object,
                ConstructionStrategy = CollectionConstructionStrategy.Parameterized,
                ParameterizedConstructor = static (global::System.ReadOnlySpan<object> values, in global::PolyType.Abstractions.CollectionConstructionOptions<object> options) => values.ToArray(),
                SupportedComparer = CollectionComparerOptions.None,
                GetEnumerable = static obj => obj,
                Rank = 1,
            };

            // The owning provider is recorded after the initializer, as with every shape in this
            // class.
            typeShape.Provider = this;
            return typeShape;
        }

        /// <summary>
        /// Lazily cached shape for byte[]. It has the same pattern and layout as the object[]
        /// shape.
        /// </summary>
        public ITypeShape<byte[]> Array_Byte => this.__Array_Byte ?? __Init_Singleton(ref this.__Array_Byte, __Create_Array_Byte());
        global::PolyType.Abstractions.ITypeShape<byte[]> __Create_Array_Byte()
        {
            // Rebuilding copies the span with ToArray. A span of four bytes gives a new byte[4],
            // and an empty span gives an empty array. The array is returned as its own enumerable.
            var typeShape = new global::PolyType.SourceGenModel.SourceGenEnumerableTypeShape<byte[], byte>
            {
                // The element shape is this provider's Byte shape.
                ElementType = this.Byte,
                ConstructionStrategy = CollectionConstructionStrategy.Parameterized,
                ParameterizedConstructor = static (global::System.ReadOnlySpan<byte> values, in global::PolyType.Abstractions.CollectionConstructionOptions<byte> options) => values.ToArray(),
                SupportedComparer = CollectionComparerOptions.None,
                GetEnumerable = static obj => obj,
                Rank = 1,
            };

            // The shape is linked to this provider before it is returned to __Init_Singleton.
            typeShape.Provider = this;
            return typeShape;
        }

        /// <summary>
        /// Lazily cached shape for string[]. It is also the element source for any shape that uses
        /// Array_String.
        /// </summary>
        public ITypeShape<string[]> Array_String => this.__Array_String ?? __Init_Singleton(ref this.__Array_String, __Create_Array_String());
        global::PolyType.Abstractions.ITypeShape<string[]> __Create_Array_String()
        {
            // ToArray copies the span's string references into a new array. A span of two strings
            // gives a string[2] in the same order.
            var typeShape = new global::PolyType.SourceGenModel.SourceGenEnumerableTypeShape<string[], string>
            {
                // Elements share the String shape that the Name property entries also use.
                ElementType = this.String,
                ConstructionStrategy = CollectionConstructionStrategy.Parameterized,
                ParameterizedConstructor = static (global::System.ReadOnlySpan<string> values, in global::PolyType.Abstractions.CollectionConstructionOptions<string> options) => values.ToArray(),
                SupportedComparer = CollectionComparerOptions.None,
                GetEnumerable = static obj => obj,
                Rank = 1,
            };

            // Provider is assigned last so the shape is complete before it is cached.
            typeShape.Provider = this;
            return typeShape;
        }

        /// <summary>
        /// Lazily cached shape for the Parameters property type read by both lambda object shapes.
        /// The first time either Parameters entry is used, this property builds the shape.
        /// </summary>
        public ITypeShape<global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ParameterExpression>> ReadOnlyCollection_ParameterExpression => this.__ReadOnlyCollection_ParameterExpression ?? __Init_Singleton(ref this.__ReadOnlyCollection_ParameterExpression, __Create_ReadOnlyCollection_ParameterExpression());
        /// <summary>
        /// Builds an enumerable shape whose construction wraps a copied array, because a
        /// ReadOnlySpan cannot be stored inside a collection.
        /// </summary>
        global::PolyType.Abstractions.ITypeShape<System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ParameterExpression>> __Create_ReadOnlyCollection_ParameterExpression()
        {
            // ParameterizedConstructor copies the span with ToArray and wraps the copy in a
            // ReadOnlyCollection. The options are ignored. For example, a span of two
            // ParameterExpression values gives a collection with a Count of 2 that does not refer
            // to the span's memory. GetEnumerable returns the collection itself, and Rank 1 marks
            // a flat, one-dimensional collection.
            var typeShape = new global::PolyType.SourceGenModel.SourceGenEnumerableTypeShape<global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ParameterExpression>, global::System.Linq.Expressions.ParameterExpression>
            {
                // Each element is described by this provider's ParameterExpression shape.
                ElementType = this.ParameterExpression,
                ConstructionStrategy = CollectionConstructionStrategy.Parameterized,
                ParameterizedConstructor = static (global::System.ReadOnlySpan<global::System.Linq.Expressions.ParameterExpression> values, in global::PolyType.Abstractions.CollectionConstructionOptions<global::System.Linq.Expressions.ParameterExpression> options) => new System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ParameterExpression>(values.ToArray()),
                SupportedComparer = CollectionComparerOptions.None,
                GetEnumerable = static obj => obj,
                Rank = 1,
            };

            // The provider is set on the collection shape before it is returned for caching.
            typeShape.Provider = this;
            return typeShape;
        }
    }
}
