/*
 * Forwards reads and writes of product egg size mappings to the API hub. After each add, update or
 * delete it awaits a matching entity event from the event store, so anything Raise returns has
 * finished before the caller gets the result.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiProductEggSizeMappingService : IProductEggSizeMappingService
{
    private readonly Client.Interfaces.IApiClient _apiClient;
    private IEntityEventStore _entityEventStore;

    public ApiProductEggSizeMappingService(Client.Interfaces.IApiClient apiClient, IEntityEventStore entityEventStore)
    {
        _apiClient = apiClient;
        _entityEventStore = entityEventStore;
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<ProductEggSizeMapping>> GetAllAsync(ProductEggSizeMappingFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        // The filter is applied on the hub side; a null filter is passed through as is.
        return await _apiClient.Hub.ProductEggSizeMapping_GetAllAsync(filter, includes, includeDeleted);
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<ProductEggSizeMapping>> GetUpdatedSinceAsync(System.DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        return await _apiClient.Hub.ProductEggSizeMapping_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
    }

    public async System.Threading.Tasks.Task<ProductEggSizeMapping> FindByIdAsync(System.Guid id, string[]? includes = null)
    {
        return await _apiClient.Hub.ProductEggSizeMapping_FindByIdAsync(id, includes);
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<ProductEggSizeMapping>> GetByProductIdAsync(System.Guid productId, string[]? includes = null)
    {
        // Gets the mappings for one product, filtered on the hub side.
        return await _apiClient.Hub.ProductEggSizeMapping_GetByProductIdAsync(productId, includes);
    }

    public async System.Threading.Tasks.Task<ProductEggSizeMapping> AddAsync(ProductEggSizeMapping productEggSizeMapping)
    {
        var result = await _apiClient.Hub.ProductEggSizeMapping_AddAsync(productEggSizeMapping);
        // Awaited after the hub call, so an exception from the hub skips the event, and the caller
        // resumes only once Raise has finished. The event carries the passed-in mapping, not the
        // returned one.
        await _entityEventStore.Raise(new EntityCreatedEvent<ProductEggSizeMapping>(productEggSizeMapping));
        return result;
    }

    public async System.Threading.Tasks.Task<ProductEggSizeMapping> UpdateAsync(ProductEggSizeMapping productEggSizeMapping)
    {
        var result = await _apiClient.Hub.ProductEggSizeMapping_UpdateAsync(productEggSizeMapping);
        // Same order as AddAsync: hub update first, then the awaited updated event.
        await _entityEventStore.Raise(new EntityUpdatedEvent<ProductEggSizeMapping>(productEggSizeMapping));
        return result;
    }

    public async System.Threading.Tasks.Task<bool> DeleteAsync(ProductEggSizeMapping productEggSizeMapping)
    {
        var result = await _apiClient.Hub.ProductEggSizeMapping_DeleteAsync(productEggSizeMapping);
        // The deleted event is awaited whatever boolean the hub returns, including false.
        await _entityEventStore.Raise(new EntityDeletedEvent<ProductEggSizeMapping>(productEggSizeMapping));
        return result;
    }
}
