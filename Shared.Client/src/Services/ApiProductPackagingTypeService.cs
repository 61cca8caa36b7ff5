/*
 * Gives client code access to product packaging types by passing each read, paging and navigation
 * call to the remote hub unchanged. Writes also go to the hub, and after each one a created,
 * updated or deleted event is raised on the shared entity event store so other parts of the client
 * can react. Whether a save counts as a create is decided before the hub call, from the entity
 * having no Id.
 */
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.ValueObjects;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiProductPackagingTypeService : IProductPackagingTypeService
{
    private readonly IApiClient _apiClient;
    private readonly IEntityEventStore _entityEventStore;

    public ApiProductPackagingTypeService(IApiClient apiClient, IEntityEventStore entityEventStore)
    {
        _apiClient = apiClient;
        _entityEventStore = entityEventStore;
    }

    public async Task<ProductPackagingType?> FindByIdAsync(Guid id, string[]? includes = null)
    {
        return await _apiClient.Hub.ProductPackagingType_FindByIdAsync(id, includes);
    }

    public async Task<List<ProductPackagingType>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        return await _apiClient.Hub.ProductPackagingType_GetAllAsync(includes, includeDeleted);
    }

    public async Task<List<ProductPackagingType>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        return await _apiClient.Hub.ProductPackagingType_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
    }

    /// <summary>
    /// Page number, size and search text are passed through as given, with no range checking here.
    /// </summary>
    public async Task<PaginatedResult<ProductPackagingType>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        return await _apiClient.Hub.ProductPackagingType_GetPaginatedAsync(pageNumber, pageSize, search, includes);
    }

    public async Task<ProductPackagingType?> GetFirstAsync(List<OrderCriterion<ProductPackagingType>>? orderCriteria = null, string[]? includes = null)
    {
        return await _apiClient.Hub.ProductPackagingType_GetFirstAsync(orderCriteria, includes);
    }

    public async Task<ProductPackagingType?> GetLastAsync(List<OrderCriterion<ProductPackagingType>>? orderCriteria = null, string[]? includes = null)
    {
        return await _apiClient.Hub.ProductPackagingType_GetLastAsync(orderCriteria, includes);
    }

    /// <summary>
    /// Navigation calls send the current Id and the ordering criteria to the hub, which decides
    /// what counts as next or previous.
    /// </summary>
    public async Task<ProductPackagingType?> GetNextAsync(Guid currentId, List<OrderCriterion<ProductPackagingType>>? orderCriteria = null, string[]? includes = null)
    {
        return await _apiClient.Hub.ProductPackagingType_GetNextAsync(currentId, orderCriteria, includes);
    }

    public async Task<ProductPackagingType?> GetPreviousAsync(Guid currentId, List<OrderCriterion<ProductPackagingType>>? orderCriteria = null, string[]? includes = null)
    {
        return await _apiClient.Hub.ProductPackagingType_GetPreviousAsync(currentId, orderCriteria, includes);
    }

    public async Task<ProductPackagingType?> SaveAsync(ProductPackagingType productPackagingType)
    {
        // Read before the hub call, so the create-or-update choice reflects the entity as the
        // caller passed it and does not depend on anything the hub call does to it.
        var isNew = !productPackagingType.Id.HasValue;
        var result = await _apiClient.Hub.ProductPackagingType_SaveAsync(productPackagingType);

        if (isNew)
        {
            // The event wraps the object the caller passed in, not the hub's returned result.
            _entityEventStore.Raise(new EntityCreatedEvent<ProductPackagingType>(productPackagingType));
        }
        else
        {
            _entityEventStore.Raise(new EntityUpdatedEvent<ProductPackagingType>(productPackagingType));
        }

        return result;
    }

    public async Task<bool> DeleteAsync(ProductPackagingType productPackagingType)
    {
        var result = await _apiClient.Hub.ProductPackagingType_DeleteAsync(productPackagingType);
        // The deleted event is raised whatever the hub returns, so it fires even when the returned
        // flag is false.
        _entityEventStore.Raise(new EntityDeletedEvent<ProductPackagingType>(productPackagingType));
        return result;
    }
}
