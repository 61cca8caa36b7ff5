/*
 * Forwards every IApiHub call in this group (egg sizes, employees, handling units and their types,
 * inventory, locations, location types and lots) to a SignalR hub through the shared `connection`
 * field. Each method calls `InvokeAsync<T>` with a hub method name equal to its own name and its
 * arguments in the same order. The hub's reply is deserialized into `T`. Nothing is validated,
 * cached or retried on the client. The connection must be started before any method here is
 * called, because `InvokeAsync` throws on a connection that is not active.
 */
#nullable disable
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.DependencyInjection;
using Shared.Json;
using Shared.Interfaces;
using Shared.Common.Entities;
using Shared.Common;
using Shared.Common.ValueObjects;
using Shared.Common.Filters;
using System.Text.Json;
using Shared.Client.Services;
using Shared.Common.Models;

namespace Shared.Client.Proxies;

public static partial class HubConnectionExtensions
{
    private sealed partial class GeneratedIApiHub : IApiHub
    {
        // EggSize
        public Task<EggSize> EggSize_GetNextAsync(Guid currentId, List<OrderCriterion<EggSize>> orderCriteria, string[] includes)
            => connection.InvokeAsync<EggSize>("EggSize_GetNextAsync", currentId, orderCriteria, includes);

        /// <summary>
        /// Mirrors EggSize_GetNextAsync and differs only in the hub name. `currentId` and
        /// `orderCriteria` travel positionally, so swapping their order here would hand the hub
        /// mismatched arguments.
        /// </summary>
        public Task<EggSize> EggSize_GetPreviousAsync(Guid currentId, List<OrderCriterion<EggSize>> orderCriteria, string[] includes)
            => connection.InvokeAsync<EggSize>("EggSize_GetPreviousAsync", currentId, orderCriteria, includes);

        /// <summary>
        /// The returned EggSize is deserialized from the hub's reply, so it is a separate object
        /// from `eggSize`. Callers that need server-assigned values must read them from the result,
        /// not from the argument.
        /// </summary>
        public Task<EggSize> EggSize_SaveAsync(EggSize eggSize)
            => connection.InvokeAsync<EggSize>("EggSize_SaveAsync", eggSize);

        // Employee
        public Task<Employee> Employee_FindByIdAsync(Guid id, string[] includes)
            => connection.InvokeAsync<Employee>("Employee_FindByIdAsync", id, includes);

        /// <summary>
        /// With `#nullable disable`, a null `code` or `includes` compiles without warning and is
        /// sent to the hub as a null argument.
        /// </summary>
        public Task<Employee> Employee_FindByCodeAsync(string code, string[] includes)
            => connection.InvokeAsync<Employee>("Employee_FindByCodeAsync", code, includes);

        /// <summary>
        /// `includeDeleted` is the last positional argument. Adding a filter here, as in
        /// HandlingUnit_GetUpdatedSinceAsync, would require the hub signature to change in step.
        /// </summary>
        public Task<List<Employee>> Employee_GetUpdatedSinceAsync(DateTime dateTime, string[] includes, bool includeDeleted)
            => connection.InvokeAsync<List<Employee>>("Employee_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);

        /// <summary>
        /// Takes no filter, so the only narrowing sent is `includeDeleted`. The whole result
        /// arrives as one list in a single reply.
        /// </summary>
        public Task<List<Employee>> Employee_GetAllAsync(string[] includes, bool includeDeleted)
            => connection.InvokeAsync<List<Employee>>("Employee_GetAllAsync", includes, includeDeleted);

        /// <summary>
        /// `pageNumber` and `pageSize` are passed unchecked, so zero or negative values reach the
        /// hub as given. `search` may be null.
        /// </summary>
        public Task<PaginatedResult<Employee>> Employee_GetPaginatedAsync(int pageNumber, int pageSize, string search, string[] includes)
            => connection.InvokeAsync<PaginatedResult<Employee>>("Employee_GetPaginatedAsync", pageNumber, pageSize, search, includes);

        /// <summary>
        /// `orderCriteria` decides which record counts as first. The hub receives the list exactly
        /// as the caller built it.
        /// </summary>
        public Task<Employee> Employee_GetFirstAsync(List<OrderCriterion<Employee>> orderCriteria, string[] includes)
            => connection.InvokeAsync<Employee>("Employee_GetFirstAsync", orderCriteria, includes);

        /// <summary>
        /// Same arguments as Employee_GetFirstAsync. Only the hub name selects the opposite end of
        /// the ordering.
        /// </summary>
        public Task<Employee> Employee_GetLastAsync(List<OrderCriterion<Employee>> orderCriteria, string[] includes)
            => connection.InvokeAsync<Employee>("Employee_GetLastAsync", orderCriteria, includes);

        /// <summary>
        /// `currentId` anchors the step. It is sent before `orderCriteria`, which fixes the
        /// sequence the step is taken within.
        /// </summary>
        public Task<Employee> Employee_GetNextAsync(Guid currentId, List<OrderCriterion<Employee>> orderCriteria, string[] includes)
            => connection.InvokeAsync<Employee>("Employee_GetNextAsync", currentId, orderCriteria, includes);

        /// <summary>
        /// Uses the same argument order as Employee_GetNextAsync, so callers can switch direction
        /// by changing only which method they call.
        /// </summary>
        public Task<Employee> Employee_GetPreviousAsync(Guid currentId, List<OrderCriterion<Employee>> orderCriteria, string[] includes)
            => connection.InvokeAsync<Employee>("Employee_GetPreviousAsync", currentId, orderCriteria, includes);

        /// <summary>
        /// Add and Update are separate hub names. Calling the wrong one routes the same Employee
        /// payload to a different hub method.
        /// </summary>
        public Task<Employee> Employee_AddAsync(Employee employee)
            => connection.InvokeAsync<Employee>("Employee_AddAsync", employee);

        /// <summary>
        /// The result is a fresh deserialized Employee, not the instance that was passed in.
        /// </summary>
        public Task<Employee> Employee_UpdateAsync(Employee employee)
            => connection.InvokeAsync<Employee>("Employee_UpdateAsync", employee);

        /// <summary>
        /// A server-side exception does not come back as `false`. It faults the returned task with
        /// a HubException, so callers must handle both outcomes.
        /// </summary>
        public Task<bool> Employee_DeleteAsync(Employee employee)
            => connection.InvokeAsync<bool>("Employee_DeleteAsync", employee);

        /// <summary>
        /// The whole list goes out in one invocation, and one SaveManyResult comes back. An empty
        /// list is still sent as one call.
        /// </summary>
        public Task<SaveManyResult> Employee_SaveManyAsync(List<Employee> employees)
            => connection.InvokeAsync<SaveManyResult>("Employee_SaveManyAsync", employees);

        // HandlingUnit
        public Task<HandlingUnit> HandlingUnit_FindByIdAsync(Guid handlingUnitId, string[] includes)
            => connection.InvokeAsync<HandlingUnit>("HandlingUnit_FindByIdAsync", handlingUnitId, includes);

        /// <summary>
        /// Looks up by `labelCode` instead of by Guid, but uses the same `includes` convention as
        /// HandlingUnit_FindByIdAsync.
        /// </summary>
        public Task<HandlingUnit> HandlingUnit_FindByLabelCodeAsync(string labelCode, string[] includes)
            => connection.InvokeAsync<HandlingUnit>("HandlingUnit_FindByLabelCodeAsync", labelCode, includes);

        /// <summary>
        /// `filter` is serialized whole. A null filter is sent as null rather than replaced with a
        /// default.
        /// </summary>
        public Task<List<HandlingUnit>> HandlingUnit_GetAllAsync(HandlingUnitFilter filter, string[] includes, bool includeDeleted)
            => connection.InvokeAsync<List<HandlingUnit>>("HandlingUnit_GetAllAsync", filter, includes, includeDeleted);

        /// <summary>
        /// The result is nullable, so a null reply deserializes to null instead of a default
        /// DateTime. Callers must check for it before using the value.
        /// </summary>
        public Task<DateTime?> HandlingUnit_GetLastUpdatedAtAsync(HandlingUnitFilter filter, bool includeDeleted)
            => connection.InvokeAsync<DateTime?>("HandlingUnit_GetLastUpdatedAtAsync", filter, includeDeleted);

        /// <summary>
        /// Argument order is `dateTime`, `filter`, `includes`, `includeDeleted`. This differs from
        /// the Employee and Location versions, which have no filter.
        /// </summary>
        public Task<List<HandlingUnit>> HandlingUnit_GetUpdatedSinceAsync(DateTime dateTime, HandlingUnitFilter filter, string[] includes, bool includeDeleted)
            => connection.InvokeAsync<List<HandlingUnit>>("HandlingUnit_GetUpdatedSinceAsync", dateTime, filter, includes, includeDeleted);

        /// <summary>
        /// `ids` is an IEnumerable, so a lazy query passed in runs when the invocation serializes
        /// it, not when this method is called.
        /// </summary>
        public Task<List<HandlingUnit>> HandlingUnit_GetByIdsAsync(IEnumerable<Guid> ids, string[] includes)
            => connection.InvokeAsync<List<HandlingUnit>>("HandlingUnit_GetByIdsAsync", ids, includes);

        /// <summary>
        /// The saved HandlingUnit comes back as a new deserialized object.
        /// </summary>
        public Task<HandlingUnit> HandlingUnit_SaveAsync(HandlingUnit handlingUnit)
            => connection.InvokeAsync<HandlingUnit>("HandlingUnit_SaveAsync", handlingUnit);

        /// <summary>
        /// Returns a list of HandlingUnit rather than the SaveManyResult used by
        /// Employee_SaveManyAsync, so callers receive entities, not a summary.
        /// </summary>
        public Task<List<HandlingUnit>> HandlingUnit_SyncManyAsync(List<HandlingUnit> handlingUnits)
            => connection.InvokeAsync<List<HandlingUnit>>("HandlingUnit_SyncManyAsync", handlingUnits);

        // HandlingUnitType
        public Task<List<HandlingUnitType>> HandlingUnitType_GetAllAsync(string[] includes, bool includeDeleted)
            => connection.InvokeAsync<List<HandlingUnitType>>("HandlingUnitType_GetAllAsync", includes, includeDeleted);

        /// <summary>
        /// HandlingUnitType exposes the same find, list, page, navigate, add, update and delete set
        /// as Employee, each forwarded unchanged.
        /// </summary>
        public Task<HandlingUnitType> HandlingUnitType_FindByIdAsync(Guid id, string[] includes)
            => connection.InvokeAsync<HandlingUnitType>("HandlingUnitType_FindByIdAsync", id, includes);

        /// <summary>
        /// `dateTime` is sent as given, so its Kind is whatever the caller supplies.
        /// </summary>
        public Task<List<HandlingUnitType>> HandlingUnitType_GetUpdatedSinceAsync(DateTime dateTime, string[] includes, bool includeDeleted)
            => connection.InvokeAsync<List<HandlingUnitType>>("HandlingUnitType_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);

        /// <summary>
        /// No filter sits between `search` and `includes`, unlike Location_GetPaginatedAsync.
        /// </summary>
        public Task<PaginatedResult<HandlingUnitType>> HandlingUnitType_GetPaginatedAsync(int pageNumber, int pageSize, string search, string[] includes)
            => connection.InvokeAsync<PaginatedResult<HandlingUnitType>>("HandlingUnitType_GetPaginatedAsync", pageNumber, pageSize, search, includes);

        /// <summary>
        /// Same shape as Employee_GetFirstAsync, typed to HandlingUnitType.
        /// </summary>
        public Task<HandlingUnitType> HandlingUnitType_GetFirstAsync(List<OrderCriterion<HandlingUnitType>> orderCriteria, string[] includes)
            => connection.InvokeAsync<HandlingUnitType>("HandlingUnitType_GetFirstAsync", orderCriteria, includes);

        /// <summary>
        /// Same shape as Employee_GetLastAsync, typed to HandlingUnitType.
        /// </summary>
        public Task<HandlingUnitType> HandlingUnitType_GetLastAsync(List<OrderCriterion<HandlingUnitType>> orderCriteria, string[] includes)
            => connection.InvokeAsync<HandlingUnitType>("HandlingUnitType_GetLastAsync", orderCriteria, includes);

        /// <summary>
        /// Same argument order as Employee_GetNextAsync.
        /// </summary>
        public Task<HandlingUnitType> HandlingUnitType_GetNextAsync(Guid currentId, List<OrderCriterion<HandlingUnitType>> orderCriteria, string[] includes)
            => connection.InvokeAsync<HandlingUnitType>("HandlingUnitType_GetNextAsync", currentId, orderCriteria, includes);

        /// <summary>
        /// Same argument order as Employee_GetPreviousAsync.
        /// </summary>
        public Task<HandlingUnitType> HandlingUnitType_GetPreviousAsync(Guid currentId, List<OrderCriterion<HandlingUnitType>> orderCriteria, string[] includes)
            => connection.InvokeAsync<HandlingUnitType>("HandlingUnitType_GetPreviousAsync", currentId, orderCriteria, includes);

        /// <summary>
        /// The returned instance is a fresh object deserialized from the hub's reply.
        /// </summary>
        public Task<HandlingUnitType> HandlingUnitType_AddAsync(HandlingUnitType handlingUnitType)
            => connection.InvokeAsync<HandlingUnitType>("HandlingUnitType_AddAsync", handlingUnitType);

        /// <summary>
        /// Kept as a separate hub call from HandlingUnitType_AddAsync.
        /// </summary>
        public Task<HandlingUnitType> HandlingUnitType_UpdateAsync(HandlingUnitType handlingUnitType)
            => connection.InvokeAsync<HandlingUnitType>("HandlingUnitType_UpdateAsync", handlingUnitType);

        /// <summary>
        /// A hub exception faults the task instead of yielding `false`.
        /// </summary>
        public Task<bool> HandlingUnitType_DeleteAsync(HandlingUnitType handlingUnitType)
            => connection.InvokeAsync<bool>("HandlingUnitType_DeleteAsync", handlingUnitType);

        // Inventory
        public Task<List<RawStockLevel>> Inventory_GetRawStockLevelsAsync(InventoryFilter filter)
            => connection.InvokeAsync<List<RawStockLevel>>("Inventory_GetRawStockLevelsAsync", filter);

        /// <summary>
        /// Uses the same InventoryFilter shape as Inventory_GetRawStockLevelsAsync but calls a
        /// different hub name and returns StockLevel items.
        /// </summary>
        public Task<List<StockLevel>> Inventory_GetStockLevelsAsync(InventoryFilter filter)
            => connection.InvokeAsync<List<StockLevel>>("Inventory_GetStockLevelsAsync", filter);

        /// <summary>
        /// `productTypeId` is nullable. A null is sent as a null argument, and whatever the hub
        /// does with it decides the result.
        /// </summary>
        public Task<List<HandlingUnit>> Inventory_GetHandlingUnitsInLocationAsync(Guid locationId, Guid? productTypeId, string[] includes)
            => connection.InvokeAsync<List<HandlingUnit>>("Inventory_GetHandlingUnitsInLocationAsync", locationId, productTypeId, includes);

        public Task<List<StockMovement>> Inventory_GetStockHistoryAsync(InventoryFilter filter)
            => connection.InvokeAsync<List<StockMovement>>("Inventory_GetStockHistoryAsync", filter);

        /// <summary>
        /// Takes only `productId`, with no filter or includes.
        /// </summary>
        public Task<StockBalance> Inventory_GetStockBalanceAsync(Guid productId)
            => connection.InvokeAsync<StockBalance>("Inventory_GetStockBalanceAsync", productId);

        /// <summary>
        /// Stock comes back keyed by product Guid with a decimal quantity. A product absent from
        /// the reply simply has no key, so callers should use TryGetValue.
        /// </summary>
        public Task<Dictionary<Guid, decimal>> Inventory_GetCurrentStockForProductsAsync(List<Guid> productIds, InventoryFilter filter)
            => connection.InvokeAsync<Dictionary<Guid, decimal>>("Inventory_GetCurrentStockForProductsAsync", productIds, filter);

        /// <summary>
        /// Returns a flat list of ProductQuantity instead of a dictionary, so one product may
        /// appear more than once.
        /// </summary>
        public Task<List<ProductQuantity>> Inventory_GetCurrentStockForProductsAndPackagingsAsync(List<Guid> productIds, InventoryFilter filter)
            => connection.InvokeAsync<List<ProductQuantity>>("Inventory_GetCurrentStockForProductsAndPackagingsAsync", productIds, filter);

        // Location
        public Task<List<Location>> Location_GetVirtualForEggGraderAsync(Guid eggGraderId, string[] includes)
            => connection.InvokeAsync<List<Location>>("Location_GetVirtualForEggGraderAsync", eggGraderId, includes);

        /// <summary>
        /// Location mirrors the Employee method set, plus an eggGrader lookup and filtered listing.
        /// </summary>
        public Task<Location> Location_FindByIdAsync(Guid id, string[] includes)
            => connection.InvokeAsync<Location>("Location_FindByIdAsync", id, includes);

        public Task<List<Location>> Location_GetUpdatedSinceAsync(DateTime dateTime, string[] includes, bool includeDeleted)
            => connection.InvokeAsync<List<Location>>("Location_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);

        public Task<List<Location>> Location_GetAllAsync(LocationFilter filter, string[] includes, bool includeDeleted)
            => connection.InvokeAsync<List<Location>>("Location_GetAllAsync", filter, includes, includeDeleted);

        /// <summary>
        /// Here `filter` comes between `search` and `includes`. This positional order must match
        /// the hub method exactly.
        /// </summary>
        public Task<PaginatedResult<Location>> Location_GetPaginatedAsync(int pageNumber, int pageSize, string search, LocationFilter filter, string[] includes)
            => connection.InvokeAsync<PaginatedResult<Location>>("Location_GetPaginatedAsync", pageNumber, pageSize, search, filter, includes);

        public Task<Location> Location_GetFirstAsync(List<OrderCriterion<Location>> orderCriteria, string[] includes)
            => connection.InvokeAsync<Location>("Location_GetFirstAsync", orderCriteria, includes);

        public Task<Location> Location_GetLastAsync(List<OrderCriterion<Location>> orderCriteria, string[] includes)
            => connection.InvokeAsync<Location>("Location_GetLastAsync", orderCriteria, includes);

        public Task<Location> Location_GetNextAsync(Guid currentId, List<OrderCriterion<Location>> orderCriteria, string[] includes)
            => connection.InvokeAsync<Location>("Location_GetNextAsync", currentId, orderCriteria, includes);

        public Task<Location> Location_GetPreviousAsync(Guid currentId, List<OrderCriterion<Location>> orderCriteria, string[] includes)
            => connection.InvokeAsync<Location>("Location_GetPreviousAsync", currentId, orderCriteria, includes);

        public Task<Location> Location_AddAsync(Location location)
            => connection.InvokeAsync<Location>("Location_AddAsync", location);

        public Task<Location> Location_UpdateAsync(Location location)
            => connection.InvokeAsync<Location>("Location_UpdateAsync", location);

        public Task<bool> Location_DeleteAsync(Location location)
            => connection.InvokeAsync<bool>("Location_DeleteAsync", location);

        // LocationType
        public Task<LocationType> LocationType_FindByIdAsync(Guid id, string[] includes)
            => connection.InvokeAsync<LocationType>("LocationType_FindByIdAsync", id, includes);

        /// <summary>
        /// LocationType offers only find, list and updated-since. There is no write method for it
        /// in this proxy.
        /// </summary>
        public Task<List<LocationType>> LocationType_GetAllAsync(string[] includes, bool includeDeleted)
            => connection.InvokeAsync<List<LocationType>>("LocationType_GetAllAsync", includes, includeDeleted);

        public Task<List<LocationType>> LocationType_GetUpdatedSinceAsync(DateTime dateTime, string[] includes, bool includeDeleted)
            => connection.InvokeAsync<List<LocationType>>("LocationType_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);

        // Lot
        public Task<Lot> Lot_FindByIdAsync(Guid id, string[] includes)
            => connection.InvokeAsync<Lot>("Lot_FindByIdAsync", id, includes);

        public Task<List<Lot>> Lot_GetByIdsAsync(IEnumerable<Guid> ids, string[] includes)
            => connection.InvokeAsync<List<Lot>>("Lot_GetByIdsAsync", ids, includes);

        /// <summary>
        /// Unlike the other GetAll methods, this one sends no `includeDeleted`, only `filter` and
        /// `includes`.
        /// </summary>
        public Task<List<Lot>> Lot_GetAllAsync(LotFilter filter, string[] includes)
            => connection.InvokeAsync<List<Lot>>("Lot_GetAllAsync", filter, includes);

        /// <summary>
        /// Shares `filter` and `includeDeleted` with Lot_GetUpdatedSinceAsync. A null result means
        /// the hub returned no timestamp.
        /// </summary>
        public Task<DateTime?> Lot_GetLastUpdatedAtAsync(LotFilter filter, bool includeDeleted)
            => connection.InvokeAsync<DateTime?>("Lot_GetLastUpdatedAtAsync", filter, includeDeleted);

        /// <summary>
        /// Same argument order as HandlingUnit_GetUpdatedSinceAsync: `dateTime`, `filter`,
        /// `includes`, `includeDeleted`.
        /// </summary>
        public Task<List<Lot>> Lot_GetUpdatedSinceAsync(DateTime dateTime, LotFilter filter, string[] includes, bool includeDeleted)
            => connection.InvokeAsync<List<Lot>>("Lot_GetUpdatedSinceAsync", dateTime, filter, includes, includeDeleted);

        /// <summary>
        /// Takes no LotFilter, so paging here is narrowed only by `search`.
        /// </summary>
        public Task<PaginatedResult<Lot>> Lot_GetPaginatedAsync(int pageNumber, int pageSize, string search, string[] includes)
            => connection.InvokeAsync<PaginatedResult<Lot>>("Lot_GetPaginatedAsync", pageNumber, pageSize, search, includes);
    }
}
