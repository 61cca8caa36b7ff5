/*
 * Implements the client side of the IApiHub contract by turning each interface call into a SignalR
 * hub invocation on the shared connection. Every method passes its own name through nameof as the
 * hub method name, forwards its parameters as positional arguments, and returns the task from
 * InvokeAsync, typed to the interface's return type. No method keeps state of its own; each result
 * is a fresh object deserialized from the server's reply. The connection must be started before
 * any of these calls, and none of them accepts a CancellationToken.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Shared.Interfaces;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.ValueObjects;
using Shared.Common;

namespace Shared.Client.Proxies;

public static partial class HubConnectionExtensions
{
    private sealed partial class GeneratedIApiHub : IApiHub
    {
        /// <summary>
        /// SignalR binds hub arguments by position, not by name, so the criteria list and the
        /// includes array must stay in this order to match the hub's parameter list. Renaming this
        /// method also changes the wire name sent through nameof.
        /// </summary>
        public Task<ProductPackagingType> ProductPackagingType_GetLastAsync(List<OrderCriterion<ProductPackagingType>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<ProductPackagingType>(nameof(ProductPackagingType_GetLastAsync), orderCriteria, includes);

        /// <summary>
        /// The current id goes first, then the criteria, then the includes. For example,
        /// GetNext(id, criteria, includes) sends the hub method name
        /// "ProductPackagingType_GetNextAsync" with those three values in that order.
        /// </summary>
        public Task<ProductPackagingType> ProductPackagingType_GetNextAsync(Guid currentId, List<OrderCriterion<ProductPackagingType>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<ProductPackagingType>(nameof(ProductPackagingType_GetNextAsync), currentId, orderCriteria, includes);

        /// <summary>
        /// This takes the same three arguments in the same order as GetNext; only the hub method
        /// name differs.
        /// </summary>
        public Task<ProductPackagingType> ProductPackagingType_GetPreviousAsync(Guid currentId, List<OrderCriterion<ProductPackagingType>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<ProductPackagingType>(nameof(ProductPackagingType_GetPreviousAsync), currentId, orderCriteria, includes);

        /// <summary>
        /// The task yields the entity as the server serializes it back, as a new object, so changes
        /// made on the server appear only in the returned instance and not in the argument.
        /// </summary>
        public Task<ProductPackagingType> ProductPackagingType_SaveAsync(ProductPackagingType productPackagingType) =>
            connection.InvokeAsync<ProductPackagingType>(nameof(ProductPackagingType_SaveAsync), productPackagingType);

        /// <summary>
        /// The bool comes straight from the hub's return value; this client does not interpret it.
        /// </summary>
        public Task<bool> ProductPackagingType_DeleteAsync(ProductPackagingType productPackagingType) =>
            connection.InvokeAsync<bool>(nameof(ProductPackagingType_DeleteAsync), productPackagingType);

        /// <summary>
        /// The nullable annotation only guides the compiler, so a null sent by the hub comes back
        /// as null.
        /// </summary>
        public Task<ProductionRun?> ProductionRun_FindByIdAsync(Guid id, string[] includes) =>
            connection.InvokeAsync<ProductionRun?>(nameof(ProductionRun_FindByIdAsync), id, includes);

        /// <summary>
        /// The lookup is keyed by the egg grader id rather than by a run id.
        /// </summary>
        public Task<ProductionRun?> ProductionRun_FindUnfinishedAsync(Guid eggGraderId, string[] includes) =>
            connection.InvokeAsync<ProductionRun?>(nameof(ProductionRun_FindUnfinishedAsync), eggGraderId, includes);

        /// <summary>
        /// includeDeleted is sent as the second argument, after the includes array.
        /// </summary>
        public Task<List<ProductionRun>> ProductionRun_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<List<ProductionRun>>(nameof(ProductionRun_GetAllAsync), includes, includeDeleted);

        public Task<List<ProductionRun>> ProductionRun_GetUnfinishedAsync(string[] includes) =>
            connection.InvokeAsync<List<ProductionRun>>(nameof(ProductionRun_GetUnfinishedAsync), includes);

        public Task<ProductionRun> ProductionRun_SaveAsync(ProductionRun productionRun) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_SaveAsync), productionRun);

        public Task<bool> ProductionRun_DeleteAsync(ProductionRun productionRun) =>
            connection.InvokeAsync<bool>(nameof(ProductionRun_DeleteAsync), productionRun);

        /// <summary>
        /// Adding a supply sends the whole supply object, while removing or activating one sends
        /// only its id.
        /// </summary>
        public Task<ProductionRun> ProductionRun_AddSupplyAsync(Guid productionRunId, ProductionRunSupply productionRunSupply, string[] includes) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_AddSupplyAsync), productionRunId, productionRunSupply, includes);

        public Task<ProductionRun> ProductionRun_RemoveSupplyAsync(Guid productionRunId, Guid productionRunSupplyId, string[] includes) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_RemoveSupplyAsync), productionRunId, productionRunSupplyId, includes);

        public Task<ProductionRun> ProductionRun_ActivateSupplyAsync(Guid productionRunId, Guid productionRunSupplyId, string[] includes) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_ActivateSupplyAsync), productionRunId, productionRunSupplyId, includes);

        /// <summary>
        /// Both add and update send the full product object along with the run id, so the hub
        /// receives every field the client holds.
        /// </summary>
        public Task<ProductionRun> ProductionRun_AddProductAsync(Guid productionRunId, ProductionRunProduct productionRunProduct, string[] includes) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_AddProductAsync), productionRunId, productionRunProduct, includes);

        public Task<ProductionRun> ProductionRun_UpdateProductAsync(Guid productionRunId, ProductionRunProduct productionRunProduct, string[] includes) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_UpdateProductAsync), productionRunId, productionRunProduct, includes);

        /// <summary>
        /// Start, pause, remove and finish all take two Guids. Swapping the run id and the product
        /// id still compiles but addresses different entities, so the order must match the hub.
        /// </summary>
        public Task<ProductionRun> ProductionRun_StartProductAsync(Guid productionRunId, Guid productionRunProductId, string[] includes) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_StartProductAsync), productionRunId, productionRunProductId, includes);

        public Task<ProductionRun> ProductionRun_PauseProductAsync(Guid productionRunId, Guid productionRunProductId, string[] includes) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_PauseProductAsync), productionRunId, productionRunProductId, includes);

        public Task<ProductionRun> ProductionRun_RemoveProductAsync(Guid productionRunId, Guid productionRunProductId, string[] includes) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_RemoveProductAsync), productionRunId, productionRunProductId, includes);

        public Task<ProductionRun> ProductionRun_FinishProductAsync(Guid productionRunId, Guid productionRunProductId, string[] includes) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_FinishProductAsync), productionRunId, productionRunProductId, includes);

        /// <summary>
        /// Only the run id and the includes are sent, with no product id.
        /// </summary>
        public Task<ProductionRun> ProductionRun_StartAllProductsAsync(Guid productionRunId, string[] includes) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_StartAllProductsAsync), productionRunId, includes);

        /// <summary>
        /// The box is identified by egg grader id, GTIN and box code, with no run id and no
        /// includes. Both strings are passed as given, with no trimming or validation here.
        /// </summary>
        public Task<ProductionRun> ProductionRun_ReportBoxLabeledAsync(Guid eggGraderId, string gtin, string boxCode) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_ReportBoxLabeledAsync), eggGraderId, gtin, boxCode);

        /// <summary>
        /// This takes the same argument shape as ReportBoxLabeled: the egg grader id, then the
        /// GTIN, then the box code.
        /// </summary>
        public Task<ProductionRun> ProductionRun_ConfirmBoxAsync(Guid eggGraderId, string gtin, string boxCode) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_ConfirmBoxAsync), eggGraderId, gtin, boxCode);

        /// <summary>
        /// The bool goes last, after the run id and the batch id, and is forwarded unchanged.
        /// </summary>
        public Task<ProductionRun> ProductionRun_SetBatchAwaitingConfirmationAsync(Guid productionRunId, Guid productionBatchId, bool value) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_SetBatchAwaitingConfirmationAsync), productionRunId, productionBatchId, value);

        /// <summary>
        /// This call and the byproducts confirmation take the run and batch ids in the same
        /// positional order.
        /// </summary>
        public Task<ProductionRun> ProductionRun_ConfirmBatchFinishedProductsAsync(Guid productionRunId, Guid productionBatchId) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_ConfirmBatchFinishedProductsAsync), productionRunId, productionBatchId);

        /// <summary>
        /// Neither batch confirmation sends an includes array, so the returned run contains
        /// whatever the hub loads without client guidance.
        /// </summary>
        public Task<ProductionRun> ProductionRun_ConfirmBatchByproductsAsync(Guid productionRunId, Guid productionBatchId) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_ConfirmBatchByproductsAsync), productionRunId, productionBatchId);

        /// <summary>
        /// All three ids are Guids, so the compiler cannot catch a swap between them. The cracked
        /// and dirty quantities follow as decimals, in that order.
        /// </summary>
        public Task<ProductionRun> ProductionRun_ConfirmSupplyBatchAsync(Guid productionRunId, Guid productionBatchId, Guid productionRunSupplyBatchId, decimal crackedQuantity, decimal dirtyQuantity) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_ConfirmSupplyBatchAsync), productionRunId, productionBatchId, productionRunSupplyBatchId, crackedQuantity, dirtyQuantity);

        /// <summary>
        /// Finishing a batch differs from the confirmation calls above in that it also forwards an
        /// includes array.
        /// </summary>
        public Task<ProductionRun> ProductionRun_FinishBatchAsync(Guid productionRunId, Guid productionBatchId, string[] includes) =>
            connection.InvokeAsync<ProductionRun>(nameof(ProductionRun_FinishBatchAsync), productionRunId, productionBatchId, includes);

        /// <summary>
        /// The answer is keyed by egg grader id alone and returns the hub's bool as is.
        /// </summary>
        public Task<bool> ProductionRun_IsEggGraderCommittedAsync(Guid eggGraderId) =>
            connection.InvokeAsync<bool>(nameof(ProductionRun_IsEggGraderCommittedAsync), eggGraderId);

        /// <summary>
        /// The status, state and type lookups below all share the same two-argument shape: the
        /// includes array, then the includeDeleted flag.
        /// </summary>
        public Task<List<ProductionRunStatus>> ProductionRunStatus_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<List<ProductionRunStatus>>(nameof(ProductionRunStatus_GetAllAsync), includes, includeDeleted);

        public Task<List<ProductionRunSupplyStatus>> ProductionRunSupplyStatus_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<List<ProductionRunSupplyStatus>>(nameof(ProductionRunSupplyStatus_GetAllAsync), includes, includeDeleted);

        public Task<List<ProductionState>> ProductionState_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<List<ProductionState>>(nameof(ProductionState_GetAllAsync), includes, includeDeleted);

        public Task<List<ProductType>> ProductType_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<List<ProductType>>(nameof(ProductType_GetAllAsync), includes, includeDeleted);

        public Task<Series?> Series_FindByIdAsync(Guid id, string[] includes) =>
            connection.InvokeAsync<Series?>(nameof(Series_FindByIdAsync), id, includes);

        /// <summary>
        /// The code string is forwarded unchanged, so any case or whitespace handling is left to
        /// the hub.
        /// </summary>
        public Task<Series?> Series_FindByCodeAsync(string code, string[] includes) =>
            connection.InvokeAsync<Series?>(nameof(Series_FindByCodeAsync), code, includes);

        public Task<List<Series>> Series_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<List<Series>>(nameof(Series_GetAllAsync), includes, includeDeleted);

        /// <summary>
        /// The DateTime is sent without conversion, so the caller decides whether it is UTC or
        /// local.
        /// </summary>
        public Task<List<Series>> Series_GetUpdatedSinceAsync(DateTime dateTime, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<List<Series>>(nameof(Series_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);

        /// <summary>
        /// pageNumber and pageSize are adjacent ints, so swapping them compiles but requests a
        /// different page. The search text comes third.
        /// </summary>
        public Task<PaginatedResult<Series>> Series_GetPaginatedAsync(int pageNumber, int pageSize, string search, string[] includes) =>
            connection.InvokeAsync<PaginatedResult<Series>>(nameof(Series_GetPaginatedAsync), pageNumber, pageSize, search, includes);

        /// <summary>
        /// First, Last, Next and Previous on Series take the same argument order as the
        /// ProductPackagingType navigation calls above.
        /// </summary>
        public Task<Series?> Series_GetFirstAsync(List<OrderCriterion<Series>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Series?>(nameof(Series_GetFirstAsync), orderCriteria, includes);

        public Task<Series?> Series_GetLastAsync(List<OrderCriterion<Series>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Series?>(nameof(Series_GetLastAsync), orderCriteria, includes);

        public Task<Series?> Series_GetNextAsync(Guid currentId, List<OrderCriterion<Series>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Series?>(nameof(Series_GetNextAsync), currentId, orderCriteria, includes);

        public Task<Series?> Series_GetPreviousAsync(Guid currentId, List<OrderCriterion<Series>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Series?>(nameof(Series_GetPreviousAsync), currentId, orderCriteria, includes);

        /// <summary>
        /// Series uses separate add and update calls, while other entities here go through a single
        /// save call.
        /// </summary>
        public Task<Series> Series_AddAsync(Series series) =>
            connection.InvokeAsync<Series>(nameof(Series_AddAsync), series);

        public Task<Series> Series_UpdateAsync(Series series) =>
            connection.InvokeAsync<Series>(nameof(Series_UpdateAsync), series);

        /// <summary>
        /// The whole entity is sent, not just its id.
        /// </summary>
        public Task<bool> Series_DeleteAsync(Series series) =>
            connection.InvokeAsync<bool>(nameof(Series_DeleteAsync), series);

        public Task<StockTrackingType?> StockTrackingType_FindByIdAsync(Guid id, string[] includes) =>
            connection.InvokeAsync<StockTrackingType?>(nameof(StockTrackingType_FindByIdAsync), id, includes);

        public Task<List<StockTrackingType>> StockTrackingType_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<List<StockTrackingType>>(nameof(StockTrackingType_GetAllAsync), includes, includeDeleted);

        public Task<Supplier?> Supplier_FindByIdAsync(Guid id, string[] includes) =>
            connection.InvokeAsync<Supplier?>(nameof(Supplier_FindByIdAsync), id, includes);

        public Task<Supplier?> Supplier_FindByCodeAsync(string code, string[] includes) =>
            connection.InvokeAsync<Supplier?>(nameof(Supplier_FindByCodeAsync), code, includes);

        /// <summary>
        /// For suppliers, the filter comes first, ahead of the includes and the includeDeleted
        /// flag.
        /// </summary>
        public Task<List<Supplier>> Supplier_GetAllAsync(SupplierFilter filter, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<List<Supplier>>(nameof(Supplier_GetAllAsync), filter, includes, includeDeleted);

        public Task<List<Supplier>> Supplier_GetUpdatedSinceAsync(DateTime dateTime, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<List<Supplier>>(nameof(Supplier_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);

        /// <summary>
        /// The filter sits between the search text and the includes, which differs from the Series
        /// paginated call. The order must match the hub.
        /// </summary>
        public Task<PaginatedResult<Supplier>> Supplier_GetPaginatedAsync(int pageNumber, int pageSize, string search, SupplierFilter filter, string[] includes) =>
            connection.InvokeAsync<PaginatedResult<Supplier>>(nameof(Supplier_GetPaginatedAsync), pageNumber, pageSize, search, filter, includes);

        public Task<Supplier?> Supplier_GetFirstAsync(List<OrderCriterion<Supplier>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Supplier?>(nameof(Supplier_GetFirstAsync), orderCriteria, includes);

        public Task<Supplier?> Supplier_GetLastAsync(List<OrderCriterion<Supplier>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Supplier?>(nameof(Supplier_GetLastAsync), orderCriteria, includes);

        public Task<Supplier?> Supplier_GetNextAsync(Guid currentId, List<OrderCriterion<Supplier>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Supplier?>(nameof(Supplier_GetNextAsync), currentId, orderCriteria, includes);

        public Task<Supplier?> Supplier_GetPreviousAsync(Guid currentId, List<OrderCriterion<Supplier>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Supplier?>(nameof(Supplier_GetPreviousAsync), currentId, orderCriteria, includes);

        /// <summary>
        /// The supplier save returns a Result wrapper instead of the bare entity, so callers unwrap
        /// it, unlike the ProductPackagingType and ProductionRun saves.
        /// </summary>
        public Task<Result<Supplier>> Supplier_SaveAsync(Supplier supplier) =>
            connection.InvokeAsync<Result<Supplier>>(nameof(Supplier_SaveAsync), supplier);

        public Task<bool> Supplier_DeleteAsync(Supplier supplier) =>
            connection.InvokeAsync<bool>(nameof(Supplier_DeleteAsync), supplier);

        /// <summary>
        /// The whole list travels as one argument in a single invocation, so one failed call
        /// affects the entire batch on the client side.
        /// </summary>
        public Task<SaveManyResult> Supplier_SaveManyAsync(List<Supplier> suppliers) =>
            connection.InvokeAsync<SaveManyResult>(nameof(Supplier_SaveManyAsync), suppliers);

        public Task<Terminal?> Terminal_FindByIdAsync(Guid id, string[] includes) =>
            connection.InvokeAsync<Terminal?>(nameof(Terminal_FindByIdAsync), id, includes);

        public Task<Terminal?> Terminal_FindByCodeAsync(string code, string[] includes) =>
            connection.InvokeAsync<Terminal?>(nameof(Terminal_FindByCodeAsync), code, includes);

        public Task<List<Terminal>> Terminal_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<List<Terminal>>(nameof(Terminal_GetAllAsync), includes, includeDeleted);

        /// <summary>
        /// The type code is passed as a string filter, and there is no includeDeleted flag.
        /// </summary>
        public Task<List<Terminal>> Terminal_GetByTerminalTypeCodeAsync(string terminalTypeCode, string[] includes) =>
            connection.InvokeAsync<List<Terminal>>(nameof(Terminal_GetByTerminalTypeCodeAsync), terminalTypeCode, includes);

        /// <summary>
        /// This follows the same updated-since shape as Series and Supplier: the timestamp, then
        /// the includes, then the includeDeleted flag.
        /// </summary>
        public Task<List<Terminal>> Terminal_GetUpdatedSinceAsync(DateTime dateTime, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<List<Terminal>>(nameof(Terminal_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);
    }
}
