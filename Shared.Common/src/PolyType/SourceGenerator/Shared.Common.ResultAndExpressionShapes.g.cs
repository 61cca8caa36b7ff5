using PolyType;
using PolyType.Abstractions;
using PolyType.SourceGenModel;
using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace PolyType.SourceGenerator
{
    internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private IPropertyShape[] __CreateProperties_Expression_Func_Terminal_Object()
        {
            return new IPropertyShape[]
            {
                new SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>, global::System.Linq.Expressions.Expression>
                {
                    Position = 0,
                    Name = "Body",
                    DeclaringType = (IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>>)this.Expression_Func_Terminal_Object,
                    PropertyType = this.Expression,
                    Getter = static (ref obj) => obj.Body,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("Body", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Linq.Expressions.Expression), global::System.Type.EmptyTypes, null)!,
                    IsGetterNonNullable = true,
                    IsGetterPublic = true,
                },
                new SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>, string>
                {
                    Position = 1,
                    Name = "Name",
                    DeclaringType = (IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>>)this.Expression_Func_Terminal_Object,
                    PropertyType = this.String,
                    Getter = static (ref obj) => obj.Name,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)!,
                    IsGetterPublic = true,
                },
                new SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>, global::System.Linq.Expressions.ExpressionType>
                {
                    Position = 2,
                    Name = "NodeType",
                    DeclaringType = (IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>>)this.Expression_Func_Terminal_Object,
                    PropertyType = this.ExpressionType,
                    Getter = static (ref obj) => obj.NodeType,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("NodeType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Linq.Expressions.ExpressionType), global::System.Type.EmptyTypes, null)!,
                    IsGetterNonNullable = true,
                    IsGetterPublic = true,
                },
                new SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ParameterExpression>>
                {
                    Position = 3,
                    Name = "Parameters",
                    DeclaringType = (IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>>)this.Expression_Func_Terminal_Object,
                    PropertyType = this.ReadOnlyCollection_ParameterExpression,
                    Getter = static (ref obj) => obj.Parameters,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("Parameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ParameterExpression>), global::System.Type.EmptyTypes, null)!,
                    IsGetterNonNullable = true,
                    IsGetterPublic = true,
                },
                new SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>, global::System.Type>
                {
                    Position = 4,
                    Name = "ReturnType",
                    DeclaringType = (IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>>)this.Expression_Func_Terminal_Object,
                    PropertyType = this.Type,
                    Getter = static (ref obj) => obj.ReturnType,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("ReturnType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Type), global::System.Type.EmptyTypes, null)!,
                    IsGetterNonNullable = true,
                    IsGetterPublic = true,
                },
                new SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>, bool>
                {
                    Position = 5,
                    Name = "TailCall",
                    DeclaringType = (IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>>)this.Expression_Func_Terminal_Object,
                    PropertyType = this.Boolean,
                    Getter = static (ref obj) => obj.TailCall,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("TailCall", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null)!,
                    IsGetterNonNullable = true,
                    IsGetterPublic = true,
                },
                new SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>, global::System.Type>
                {
                    Position = 6,
                    Name = "Type",
                    DeclaringType = (IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>>)this.Expression_Func_Terminal_Object,
                    PropertyType = this.Type,
                    Getter = static (ref obj) => obj.Type,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.LambdaExpression).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Type), global::System.Type.EmptyTypes, null)!,
                    IsGetterNonNullable = true,
                    IsGetterPublic = true,
                },
                new SourceGenPropertyShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>, bool>
                {
                    Position = 7,
                    Name = "CanReduce",
                    DeclaringType = (IObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Terminal, object?>>>)this.Expression_Func_Terminal_Object,
                    PropertyType = this.Boolean,
                    Getter = static (ref obj) => obj.CanReduce,
                    MemberInfoFactory = static () => typeof(global::System.Linq.Expressions.Expression).GetProperty("CanReduce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null)!,
                    IsGetterNonNullable = true,
                    IsGetterPublic = true,
                },
            };
        }

        /// <summary>The <see cref="ITypeShape"/> instance that backs the associated <see cref="Type"/>.</summary>
        /// <remarks>Represents shape: <see cref="global::Shared.Interfaces.Result{Supplier}"/>.</remarks>
        public ITypeShape<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>>? Result_Supplier
        {
            get => this.__Result_Supplier ?? this.__Init_Singleton(ref this.__Result_Supplier, this.__Create_Result_Supplier());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ITypeShape<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>>? __Create_Result_Supplier() => new SourceGenObjectTypeShape<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>>
        {
            PropertiesFactory = __CreateProperties_Result_Supplier,
            ConstructorFactory = __CreateConstructor_Result_Supplier,
            Provider = this,
        };

        [MethodImpl(MethodImplOptions.NoInlining)]
        private IPropertyShape[] __CreateProperties_Result_Supplier() =>
        [
            new SourceGenPropertyShape<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, bool>
            {
                Position = 0,
                Name = "Ok",
                DeclaringType = (IObjectTypeShape<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>>)this.Result_Supplier,
                PropertyType = this.Boolean,
                Getter = static (ref obj) => obj.Ok,
                MemberInfoFactory = static () => typeof(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>).GetProperty("Ok", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null)!,
                IsGetterNonNullable = true,
                IsGetterPublic = true,
            },
            new SourceGenPropertyShape<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, global::Shared.Common.Entities.Supplier>
            {
                Position = 1,
                Name = "Value",
                DeclaringType = (IObjectTypeShape<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>>)this.Result_Supplier,
                PropertyType = this.Supplier,
                Getter = static (ref obj) => obj.Value,
                MemberInfoFactory = static () => typeof(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>).GetProperty("Value", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Shared.Common.Entities.Supplier), global::System.Type.EmptyTypes, null)!,
                IsGetterPublic = true,
            },
            new SourceGenPropertyShape<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, global::System.Collections.Generic.List<global::Shared.Interfaces.ResultError>>
            {
                Position = 2,
                Name = "Errors",
                DeclaringType = (IObjectTypeShape<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>>)this.Result_Supplier,
                PropertyType = this.List_ResultError,
                Getter = static (ref obj) => obj.Errors,
                MemberInfoFactory = static () => typeof(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>).GetProperty("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Shared.Interfaces.ResultError>), global::System.Type.EmptyTypes, null)!,
                IsGetterPublic = true,
            },
        ];

        [MethodImpl(MethodImplOptions.NoInlining)]
        private IConstructorShape __CreateConstructor_Result_Supplier() => new SourceGenConstructorShape<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, SmallArgumentState<(bool Ok, global::Shared.Common.Entities.Supplier? Value, global::System.Collections.Generic.List<global::Shared.Interfaces.ResultError>? Errors)>>
        {
            ParametersFactory = __CreateConstructorParameters_Result_Supplier,
            ArgumentStateConstructor = static () => new(default, 3, 0UL),
            ParameterizedConstructor = static (ref state) =>
            {
                var obj = new global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>();
                if (state.IsArgumentSet(0)) __SetAccessor_Result_Supplier_Ok(obj, state.Arguments.Item1);
                if (state.IsArgumentSet(1)) __SetAccessor_Result_Supplier_Value(obj, state.Arguments.Item2);
                if (state.IsArgumentSet(2)) __SetAccessor_Result_Supplier_Errors(obj, state.Arguments.Item3);
                return obj;
            },
            MethodBaseFactory = static () => typeof(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null)!,
            DeclaringType = (IObjectTypeShape<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>>)this.Result_Supplier,
            IsPublic = true,
        };

        [MethodImpl(MethodImplOptions.NoInlining)]
        private IParameterShape[] __CreateConstructorParameters_Result_Supplier() =>
        [
            new SourceGenParameterShape<SmallArgumentState<(bool Ok, global::Shared.Common.Entities.Supplier? Value, global::System.Collections.Generic.List<global::Shared.Interfaces.ResultError>? Errors)>, bool>
            {
                Position = 0,
                Name = "Ok",
                ParameterType = this.Boolean,
                Kind = ParameterKind.MemberInitializer,
                IsNonNullable = true,
                IsPublic = true,
                Getter = static (ref state) => state.Arguments.Item1,
                Setter = static (ref state, value) => { state.Arguments.Item1 = value; state.MarkArgumentSet(0); },
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>).GetProperty("Ok", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null)!,
            },
            new SourceGenParameterShape<SmallArgumentState<(bool Ok, global::Shared.Common.Entities.Supplier? Value, global::System.Collections.Generic.List<global::Shared.Interfaces.ResultError>? Errors)>, global::Shared.Common.Entities.Supplier?>
            {
                Position = 1,
                Name = "Value",
                ParameterType = this.Supplier,
                Kind = ParameterKind.MemberInitializer,
                IsPublic = true,
                DefaultValue = null,
                Getter = static (ref state) => state.Arguments.Item2,
                Setter = static (ref state, value) => { state.Arguments.Item2 = value; state.MarkArgumentSet(1); },
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>).GetProperty("Value", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Shared.Common.Entities.Supplier), global::System.Type.EmptyTypes, null)!,
            },
            new SourceGenParameterShape<SmallArgumentState<(bool Ok, global::Shared.Common.Entities.Supplier? Value, global::System.Collections.Generic.List<global::Shared.Interfaces.ResultError>? Errors)>, global::System.Collections.Generic.List<global::Shared.Interfaces.ResultError>?>
            {
                Position = 2,
                Name = "Errors",
                ParameterType = this.List_ResultError,
                Kind = ParameterKind.MemberInitializer,
                IsPublic = true,
                DefaultValue = null,
                Getter = static (ref state) => state.Arguments.Item3,
                Setter = static (ref state, value) => { state.Arguments.Item3 = value; state.MarkArgumentSet(2); },
                ReflectionInfoFactory = static () => typeof(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>).GetProperty("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Shared.Interfaces.ResultError>), global::System.Type.EmptyTypes, null)!,
            },
        ];

        private static void __SetAccessor_Result_Supplier_Ok(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier> obj, bool value)
        {
            (__SetAccessor_Result_Supplier_Ok_Delegate ??= __CreateSetAccessor_Result_Supplier_Ok()).Invoke(obj, value);
        }

        private static void __SetAccessor_Result_Supplier_Value(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier> obj, global::Shared.Common.Entities.Supplier? value)
        {
            (__SetAccessor_Result_Supplier_Value_Delegate ??= __CreateSetAccessor_Result_Supplier_Value()).Invoke(obj, value);
        }

        private static void __SetAccessor_Result_Supplier_Errors(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier> obj, global::System.Collections.Generic.List<global::Shared.Interfaces.ResultError>? value)
        {
            (__SetAccessor_Result_Supplier_Errors_Delegate ??= __CreateSetAccessor_Result_Supplier_Errors()).Invoke(obj, value);
        }

        /// <summary>The <see cref="ITypeShape"/> instance that backs the associated <see cref="Type"/>.</summary>
        /// <remarks>Represents shape: <see cref="global::System.Linq.Expressions.Expression{Carrier}"/>.</remarks>
        public ITypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Carrier, object?>>>? Expression_Func_Carrier_Object
        {
            get => this.__Expression_Func_Carrier_Object ?? this.__Init_Singleton(ref this.__Expression_Func_Carrier_Object, this.__Create_Expression_Func_Carrier_Object());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ITypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Carrier, object?>>>? __Create_Expression_Func_Carrier_Object() => new SourceGenObjectTypeShape<global::System.Linq.Expressions.Expression<global::System.Func<global::Shared.Common.Entities.Carrier, object?>>>
        {
            PropertiesFactory = __CreateProperties_Expression_Func_Carrier_Object,
            Provider = this,
        };
    }
}
