/*
 * Reads production batches from the API hub and saves them through one hub call that handles both
 * new and existing batches. After each save it awaits a created or updated entity event that
 * carries the batch the caller passed in.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Events;
using Shared.Events.Interfaces;

namespace Shared.Client.Services;

public class ApiProductionBatchService : Shared.Interfaces.IProductionBatchService
{
    private readonly Shared.Client.Interfaces.IApiClient _apiClient;
    private readonly IEntityEventStore _entityEventStore;

    public ApiProductionBatchService(Shared.Client.Interfaces.IApiClient apiClient, IEntityEventStore entityEventStore)
    {
        this._apiClient = apiClient;
        _entityEventStore = entityEventStore;
    }

    public async System.Threading.Tasks.Task<ProductionBatch> FindByIdAsync(System.Guid productionBatchId, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductionBatch_FindByIdAsync(productionBatchId, includes);
    }

    public async System.Threading.Tasks.Task<ProductionBatch> SaveAsync(ProductionBatch productionBatch)
    {
        // Checked before the hub call, so the event type depends on the Id as the caller passed
        // it, whatever the save does to the object. For example, Id null leads to a created event,
        // and any other Id to an updated event.
        var isNew = productionBatch.Id == null;
        var result = await this._apiClient.Hub.ProductionBatch_SaveAsync(productionBatch);

        if (isNew)
        {
            // Awaited, so the caller resumes only after Raise has finished; an exception from the
            // save means no event at all.
            await _entityEventStore.Raise(new EntityCreatedEvent<ProductionBatch>(productionBatch));
        }
        else
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<ProductionBatch>(productionBatch));
        }

        return result;
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<ProductionBatch>> GetAllAsync(
        ProductionBatchFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        return await this._apiClient.Hub.ProductionBatch_GetAllAsync(filter, includes, includeDeleted);
    }
}
