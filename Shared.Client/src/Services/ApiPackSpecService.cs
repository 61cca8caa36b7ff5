/*
 * Forwards pack-spec reads, paging and ordered navigation to the API hub unchanged. After each
 * add, update or delete it raises a created, updated or deleted event through the entity event
 * store so other parts of the client can react. SaveAsync chooses between add and update from the
 * entity's Id, so callers can use it for both new and existing pack specs.
 */
using Shared.Events;

namespace Shared.Client.Services;

public class ApiPackSpecService : Shared.Interfaces.IPackSpecService
{
    private readonly Shared.Client.Interfaces.IApiClient _apiClient;
    private readonly Shared.Events.Interfaces.IEntityEventStore _entityEventStore;

    public ApiPackSpecService(Shared.Client.Interfaces.IApiClient apiClient, Shared.Events.Interfaces.IEntityEventStore entityEventStore)
    {
        this._apiClient = apiClient;
        this._entityEventStore = entityEventStore;
    }

    public async System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> FindByIdAsync(System.Guid id, string[]? includes = null)
    {
        return await this._apiClient.Hub.PackSpec_FindByIdAsync(id, includes);
    }

    public async System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> FindByCodeAsync(string code, string[]? includes = null)
    {
        return await this._apiClient.Hub.PackSpec_FindByCodeAsync(code, includes);
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.PackSpec>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        return await this._apiClient.Hub.PackSpec_GetAllAsync(includes, includeDeleted);
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.PackSpec>> GetUpdatedSinceAsync(System.DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        return await this._apiClient.Hub.PackSpec_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
    }

    public async System.Threading.Tasks.Task<Shared.Common.PaginatedResult<Shared.Common.Entities.PackSpec>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        // pageNumber, pageSize and search go to the hub unchanged, so the hub decides the page
        // numbering base and how search matches.
        return await this._apiClient.Hub.PackSpec_GetPaginatedAsync(pageNumber, pageSize, search, includes);
    }

    public async System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> GetFirstAsync(System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.PackSpec>>? orderCriteria = null, string[]? includes = null)
    {
        // The hub orders pack specs by the given criteria and returns the first one; GetLastAsync
        // does the same from the other end.
        return await this._apiClient.Hub.PackSpec_GetFirstAsync(orderCriteria, includes);
    }

    public async System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> GetLastAsync(System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.PackSpec>>? orderCriteria = null, string[]? includes = null)
    {
        return await this._apiClient.Hub.PackSpec_GetLastAsync(orderCriteria, includes);
    }

    public async System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> GetNextAsync(System.Guid currentId, System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.PackSpec>>? orderCriteria = null, string[]? includes = null)
    {
        // Navigation is relative to currentId under the same ordering criteria, so pass identical
        // criteria to GetFirst, GetLast, GetNext and GetPrevious to step through one consistent
        // sequence.
        return await this._apiClient.Hub.PackSpec_GetNextAsync(currentId, orderCriteria, includes);
    }

    public async System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> GetPreviousAsync(System.Guid currentId, System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.PackSpec>>? orderCriteria = null, string[]? includes = null)
    {
        return await this._apiClient.Hub.PackSpec_GetPreviousAsync(currentId, orderCriteria, includes);
    }

    public async System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> AddAsync(Shared.Common.Entities.PackSpec packSpec)
    {
        // The event is raised only after the hub call returns, so an exception from the hub means
        // no created event. The event carries the packSpec that was passed in, not the entity the
        // hub returned.
        var result = await _apiClient.Hub.PackSpec_AddAsync(packSpec);
        _entityEventStore.Raise(new EntityCreatedEvent<Shared.Common.Entities.PackSpec>(packSpec));
        return result;
    }

    public async System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> UpdateAsync(Shared.Common.Entities.PackSpec packSpec)
    {
        // Same order as AddAsync: hub call first, then an updated event carrying the passed-in
        // packSpec.
        var result = await _apiClient.Hub.PackSpec_UpdateAsync(packSpec);
        _entityEventStore.Raise(new EntityUpdatedEvent<Shared.Common.Entities.PackSpec>(packSpec));
        return result;
    }

    public async System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> SaveAsync(Shared.Common.Entities.PackSpec packSpec)
    {
        // A null Id marks a pack spec that has not been stored yet. For example, a new pack spec
        // with Id null goes through AddAsync and raises a created event, and one with an Id goes
        // through UpdateAsync and raises an updated event.
        if (packSpec.Id == null)
        {
            return await AddAsync(packSpec);
        }

        return await UpdateAsync(packSpec);
    }

    public async System.Threading.Tasks.Task<bool> DeleteAsync(Shared.Common.Entities.PackSpec packSpec)
    {
        // The deleted event is raised whatever boolean the hub returns, including false.
        var result = await _apiClient.Hub.PackSpec_DeleteAsync(packSpec);
        _entityEventStore.Raise(new EntityDeletedEvent<Shared.Common.Entities.PackSpec>(packSpec));
        return result;
    }
}
