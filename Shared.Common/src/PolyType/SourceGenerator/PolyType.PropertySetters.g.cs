#nullable enable
#pragma warning disable CS0168 // The variable '...' is declared but never used
#pragma warning disable CS0219 // The variable '...' is assigned but its value is never used
#pragma warning disable CS8019 // Unnecessary using directive

using PolyType;
using System;

namespace PolyType.SourceGenerator
{
    internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        /// <summary>
        /// Gets the <see cref="ITypeShape"/> for <see cref="global::Shared.Interfaces.ResultError"/>.
        /// </summary>
        public global::PolyType.ITypeShape<global::Shared.Interfaces.ResultError> ResultError { get; }
        /// <summary>
        /// Gets the <see cref="ITypeShape"/> for <see cref="global::Shared.Common.Entities.Supplier"/>.
        /// </summary>
        public global::PolyType.ITypeShape<global::Shared.Common.Entities.Supplier> Supplier { get; }
        /// <summary>
        /// Gets the <see cref="ITypeShape"/> for <see cref="global::Shared.Common.Entities.Series"/>.
        /// </summary>
        public global::PolyType.ITypeShape<global::Shared.Common.Entities.Series> Series { get; }
        /// <summary>
        /// Gets the <see cref="ITypeShape"/> for <see cref="global::Shared.Common.Entities.HandlingUnitType"/>.
        /// </summary>
        public global::PolyType.ITypeShape<global::Shared.Common.Entities.HandlingUnitType> HandlingUnitType { get; }
        internal static Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, int> zp()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>).GetMethod("set_TotalItems", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, int>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, int>), accessor);
        }
        internal static Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, int> zq()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>).GetMethod("set_PageSize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, int>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, int>), accessor);
        }
        internal static Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, int> zr()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>).GetMethod("set_TotalPages", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, int>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, int>), accessor);
        }
        internal static Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, int> zs()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>).GetMethod("set_CurrentPage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, int>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, int>), accessor);
        }
        internal static Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, global::System.Collections.Generic.List<global::Shared.Common.Entities.Series>> zt()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>).GetMethod("set_Items", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, global::System.Collections.Generic.List<global::Shared.Common.Entities.Series>>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Series>, global::System.Collections.Generic.List<global::Shared.Common.Entities.Series>>), accessor);
        }
        internal static Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, int> zu()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>).GetMethod("set_TotalItems", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, int>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, int>), accessor);
        }
        internal static Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, int> zv()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>).GetMethod("set_PageSize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, int>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, int>), accessor);
        }
        internal static Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, int> zw()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>).GetMethod("set_TotalPages", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, int>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, int>), accessor);
        }
        internal static Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, int> zx()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>).GetMethod("set_CurrentPage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, int>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, int>), accessor);
        }
        internal static Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, global::System.Collections.Generic.List<global::Shared.Common.Entities.HandlingUnitType>> zy()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>).GetMethod("set_Items", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, global::System.Collections.Generic.List<global::Shared.Common.Entities.HandlingUnitType>>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.HandlingUnitType>, global::System.Collections.Generic.List<global::Shared.Common.Entities.HandlingUnitType>>), accessor);
        }
        internal static Action<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, bool> zz()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>).GetMethod("set_Ok", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, bool>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, bool>), accessor);
        }
        internal static Action<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, global::Shared.Common.Entities.Supplier?> aaa()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>).GetMethod("set_Value", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, global::Shared.Common.Entities.Supplier?>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, global::Shared.Common.Entities.Supplier?>), accessor);
        }
        internal static Action<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, global::System.Collections.Generic.List<global::Shared.Interfaces.ResultError>?> aab()
        {
            System.Reflection.MethodInfo accessor = typeof(global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>).GetMethod("set_Errors", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (global::System.Action<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, global::System.Collections.Generic.List<global::Shared.Interfaces.ResultError>?>)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Shared.Interfaces.Result<global::Shared.Common.Entities.Supplier>, global::System.Collections.Generic.List<global::Shared.Interfaces.ResultError>?>), accessor);
        }
    }
}
