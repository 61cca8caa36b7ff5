/*
 * Forwards production run reads, saves and step-by-step operations on supplies, products, batches
 * and boxes to the API hub. Save, delete and the batch confirmation calls then await an entity
 * event that carries the hub's returned run, or on delete the run passed in. The other operations
 * return the hub's updated run without raising any event.
 */
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiProductionRunService : Shared.Interfaces.IProductionRunService
{
    private readonly Shared.Client.Interfaces.IApiClient _apiClient;
    private readonly IEntityEventStore _entityEventStore;

    public ApiProductionRunService(Shared.Client.Interfaces.IApiClient apiClient, IEntityEventStore entityEventStore)
    {
        this._apiClient = apiClient;
        _entityEventStore = entityEventStore;
    }

    public async System.Threading.Tasks.Task<ProductionRun> FindByIdAsync(System.Guid id, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionRun_FindByIdAsync(id, includes);
    }

    public async System.Threading.Tasks.Task<ProductionRun> FindUnfinishedByEggGraderIdAsync(System.Guid eggGraderId, string[]? includes = null)
    {
        // Gets the unfinished run for one egg grader, using the hub's
        // ProductionRun_FindUnfinishedAsync call with that grader's id.
        return await this._apiClient.Hub.ProductionRun_FindUnfinishedAsync(eggGraderId, includes);
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<ProductionRun>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        return await this._apiClient.Hub.ProductionRun_GetAllAsync(includes, includeDeleted);
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<ProductionRun>> GetUnfinishedAsync(string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionRun_GetUnfinishedAsync(includes);
    }

    public async System.Threading.Tasks.Task<ProductionRun> SaveAsync(ProductionRun productionRun)
    {
        // Checked before the save, so the choice between a created and an updated event follows
        // the Id as passed in.
        bool isNew = productionRun.Id == null;
        var result = await this._apiClient.Hub.ProductionRun_SaveAsync(productionRun);
        // Unlike the other save services, both events carry the run the hub returned, not the one
        // passed in.
        if(isNew)
            await this._entityEventStore.Raise(new EntityCreatedEvent<ProductionRun>(result));
        else
            await this._entityEventStore.Raise(new EntityUpdatedEvent<ProductionRun>(result));
        return result;
    }
    
    public async System.Threading.Tasks.Task<bool> DeleteAsync(ProductionRun productionRun)
    {
        bool result = await this._apiClient.Hub.ProductionRun_DeleteAsync(productionRun);
        
        // The deleted event is raised only when the hub reports success; a false result raises
        // nothing.
        if (result)
        {
            await this._entityEventStore.Raise(new EntityDeletedEvent<ProductionRun>(productionRun));
        }
        
        return result;
    }

    /// <summary>
    /// The supply and product operations below return the hub's updated run and raise no event, so
    /// listeners learn of these changes only through later reads.
    /// </summary>
    public async System.Threading.Tasks.Task<ProductionRun> AddSupplyAsync(System.Guid productionRunId, ProductionRunSupply productionRunSupply, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionRun_AddSupplyAsync(productionRunId, productionRunSupply, includes);
    }

    public async System.Threading.Tasks.Task<ProductionRun> RemoveSupplyAsync(System.Guid productionRunId, System.Guid productionRunSupplyId, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionRun_RemoveSupplyAsync(productionRunId, productionRunSupplyId, includes);
    }

    public async System.Threading.Tasks.Task<ProductionRun> ActivateSupplyAsync(System.Guid productionRunId, System.Guid productionRunSupplyId, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionRun_ActivateSupplyAsync(productionRunId, productionRunSupplyId, includes);
    }

    public async System.Threading.Tasks.Task<ProductionRun> AddProductAsync(System.Guid productionRunId, ProductionRunProduct productionRunProduct, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionRun_AddProductAsync(productionRunId, productionRunProduct, includes);
    }

    public async System.Threading.Tasks.Task<ProductionRun> UpdateProductAsync(System.Guid productionRunId, ProductionRunProduct productionRunProduct, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionRun_UpdateProductAsync(productionRunId, productionRunProduct, includes);
    }

    /// <summary>
    /// Start, pause, remove and finish each act on one product of the run, identified by
    /// productionRunProductId; the hub decides which state changes are allowed.
    /// </summary>
    public async System.Threading.Tasks.Task<ProductionRun> StartProductAsync(System.Guid productionRunId, System.Guid productionRunProductId, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionRun_StartProductAsync(productionRunId, productionRunProductId, includes);
    }

    public async System.Threading.Tasks.Task<ProductionRun> PauseProductAsync(System.Guid productionRunId, System.Guid productionRunProductId, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionRun_PauseProductAsync(productionRunId, productionRunProductId, includes);
    }

    public async System.Threading.Tasks.Task<ProductionRun> RemoveProductAsync(System.Guid productionRunId, System.Guid productionRunProductId, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionRun_RemoveProductAsync(productionRunId, productionRunProductId, includes);
    }

    public async System.Threading.Tasks.Task<ProductionRun> FinishProductAsync(System.Guid productionRunId, System.Guid productionRunProductId, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionRun_FinishProductAsync(productionRunId, productionRunProductId, includes);
    }

    /// <summary>
    /// Starts all products of the run in a single hub call.
    /// </summary>
    public async System.Threading.Tasks.Task<ProductionRun> StartAllProductsAsync(System.Guid productionRunId, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionRun_StartAllProductsAsync(productionRunId, includes);
    }

    /// <summary>
    /// These box calls are keyed by egg grader rather than run id, along with the box's gtin and
    /// boxCode; the hub resolves which run they belong to.
    /// </summary>
    public async System.Threading.Tasks.Task<ProductionRun> ReportBoxLabeledAsync(System.Guid eggGraderId, string gtin, string boxCode)
    {
        return await this._apiClient.Hub.ProductionRun_ReportBoxLabeledAsync(eggGraderId, gtin, boxCode);
    }

    public async System.Threading.Tasks.Task<ProductionRun> ConfirmBoxAsync(System.Guid eggGraderId, string gtin, string boxCode)
    {
        return await this._apiClient.Hub.ProductionRun_ConfirmBoxAsync(eggGraderId, gtin, boxCode);
    }

    public async System.Threading.Tasks.Task<ProductionRun> SetBatchAwaitingConfirmationAsync(System.Guid productionRunId, System.Guid productionBatchId, bool value)
    {
        // The value flag is passed to the hub to set or clear the batch's awaiting-confirmation
        // state. An updated event with the returned run follows.
        var result = await this._apiClient.Hub.ProductionRun_SetBatchAwaitingConfirmationAsync(productionRunId, productionBatchId, value);
        await this._entityEventStore.Raise(new EntityUpdatedEvent<ProductionRun>(result));
        return result;
    }

    public async System.Threading.Tasks.Task<ProductionRun> ConfirmBatchFinishedProductsAsync(System.Guid productionRunId, System.Guid productionBatchId)
    {
        // This and the following confirmation calls each raise an updated event with the run the
        // hub returned after the change.
        var result = await this._apiClient.Hub.ProductionRun_ConfirmBatchFinishedProductsAsync(productionRunId, productionBatchId);
        await this._entityEventStore.Raise(new EntityUpdatedEvent<ProductionRun>(result));
        return result;
    }
    
    public async System.Threading.Tasks.Task<ProductionRun> ConfirmBatchByproductsAsync(System.Guid productionRunId, System.Guid productionBatchId)
    {
        var result = await this._apiClient.Hub.ProductionRun_ConfirmBatchByproductsAsync(productionRunId, productionBatchId);
        await this._entityEventStore.Raise(new EntityUpdatedEvent<ProductionRun>(result));
        return result;
    }
    
    public async System.Threading.Tasks.Task<ProductionRun> ConfirmSupplyBatchAsync(System.Guid productionRunId, System.Guid productionBatchId, System.Guid productionRunSupplyBatchId, 
        decimal crackedQuantity, decimal dirtyQuantity)
    {
        // The cracked and dirty quantities are passed to the hub as decimals for this supply
        // batch, without any checks here.
        ProductionRun result = await _apiClient.Hub.ProductionRun_ConfirmSupplyBatchAsync(productionRunId, productionBatchId, productionRunSupplyBatchId, crackedQuantity, dirtyQuantity);
        await this._entityEventStore.Raise(new EntityUpdatedEvent<ProductionRun>(result));
        return result;
    }
    
    public async System.Threading.Tasks.Task<ProductionRun> FinishBatchAsync(System.Guid productionRunId, System.Guid productionBatchId, string[]? includes = null)
    {
        // Finishing a batch returns the hub's run and raises no event, unlike the confirmation
        // calls above.
        return await this._apiClient.Hub.ProductionRun_FinishBatchAsync(productionRunId, productionBatchId, includes);
    }

    public async System.Threading.Tasks.Task<bool> IsEggGraderCommittedAsync(System.Guid eggGraderId)
    {
        // Asks the hub whether the egg grader is committed and returns its boolean unchanged.
        return await this._apiClient.Hub.ProductionRun_IsEggGraderCommittedAsync(eggGraderId);
    }
}
