/*
 * Forwards reads, paging and writes of product handling unit type mappings to the API hub. After
 * each add, update or delete it raises the matching created, updated or deleted entity event
 * through the event store, with the mapping the caller passed in.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Events;
using Shared.Events.Interfaces;

namespace Shared.Client.Services;

public class ApiProductHandlingUnitTypeMappingService : Shared.Interfaces.IProductHandlingUnitTypeMappingService
{
    private readonly Shared.Client.Interfaces.IApiClient _apiClient;
    private readonly Shared.Events.Interfaces.IEntityEventStore _entityEventStore;

    public ApiProductHandlingUnitTypeMappingService(Shared.Client.Interfaces.IApiClient apiClient, Shared.Events.Interfaces.IEntityEventStore entityEventStore)
    {
        this._apiClient = apiClient;
        this._entityEventStore = entityEventStore;
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<ProductHandlingUnitTypeMapping>> GetAllAsync(ProductHandlingUnitTypeMappingFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        // Filter, includes and includeDeleted are all applied on the hub side.
        return await this._apiClient.Hub.ProductHandlingUnitTypeMapping_GetAllAsync(filter, includes, includeDeleted);
    }

    public async System.Threading.Tasks.Task<Shared.Common.PaginatedResult<ProductHandlingUnitTypeMapping>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        // Paging and search are handled by the hub; this method adds no checks on pageNumber or
        // pageSize.
        return await this._apiClient.Hub.ProductHandlingUnitTypeMapping_GetPaginatedAsync(pageNumber, pageSize, search, includes);
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<ProductHandlingUnitTypeMapping>> GetUpdatedSinceAsync(System.DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        // Gets the mappings the hub reports as changed after dateTime, for incremental refresh.
        return await this._apiClient.Hub.ProductHandlingUnitTypeMapping_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
    }

    public async System.Threading.Tasks.Task<ProductHandlingUnitTypeMapping> FindByIdAsync(System.Guid id, string[]? includes = null)
    {
        return await this._apiClient.Hub.ProductHandlingUnitTypeMapping_FindByIdAsync(id, includes);
    }

    public async System.Threading.Tasks.Task<ProductHandlingUnitTypeMapping> AddAsync(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping)
    {
        var result = await _apiClient.Hub.ProductHandlingUnitTypeMapping_AddAsync(productHandlingUnitTypeMapping);
        // The event is raised after the hub call returns, so an exception from the hub means no
        // created event. It carries the passed-in mapping rather than the returned one.
        _entityEventStore.Raise(new EntityCreatedEvent<ProductHandlingUnitTypeMapping>(productHandlingUnitTypeMapping));
        return result;
    }

    public async System.Threading.Tasks.Task<ProductHandlingUnitTypeMapping> UpdateAsync(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping)
    {
        var result = await _apiClient.Hub.ProductHandlingUnitTypeMapping_UpdateAsync(productHandlingUnitTypeMapping);
        // Same order as AddAsync: hub update first, then the updated event.
        _entityEventStore.Raise(new EntityUpdatedEvent<ProductHandlingUnitTypeMapping>(productHandlingUnitTypeMapping));
        return result;
    }

    public async System.Threading.Tasks.Task<bool> DeleteAsync(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping)
    {
        var result = await _apiClient.Hub.ProductHandlingUnitTypeMapping_DeleteAsync(productHandlingUnitTypeMapping);
        // The deleted event is raised whatever boolean the hub returns, including false.
        _entityEventStore.Raise(new EntityDeletedEvent<ProductHandlingUnitTypeMapping>(productHandlingUnitTypeMapping));
        return result;
    }
}
