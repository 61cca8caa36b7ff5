/*
 * Serves UOM entities to the client by forwarding each query and write to the matching UOM_ method
 * on the API client's hub and returning the hub's answer unchanged. AddAsync, UpdateAsync and
 * DeleteAsync call the hub first and then raise an entity event on the injected event store, so if
 * the hub call throws, no event is raised. SaveAsync chooses between add and update from the
 * entity's Id. GetSystemBaseUnitAsync is the only method that works on the data locally: it
 * filters the full list instead of asking the hub for one unit.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiUOMService : IUOMService
{
	private readonly Interfaces.IApiClient _apiClient;
    /// <summary>
    /// Receives the change events this class raises after writes; it is written to here and never
    /// read.
    /// </summary>
    private readonly IEntityEventStore _entityEventStore;

    public ApiUOMService(Interfaces.IApiClient apiClient, IEntityEventStore entityEventStore)
    {
		_apiClient = apiClient;
        _entityEventStore = entityEventStore;
    }

	public async Task<Common.Entities.UOM> FindByIdAsync(Guid id, string[]? includes = null)
	{
		return await _apiClient.Hub.UOM_FindByIdAsync(id, includes);
	}

	public async Task<List<Common.Entities.UOM>> GetAllAsync(UomFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
	{
		return await _apiClient.Hub.UOM_GetAllAsync(filter, includes, includeDeleted);
	}

	public async Task<List<Common.Entities.UOM>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
	{
		return await _apiClient.Hub.UOM_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
	}

	public async Task<Common.PaginatedResult<Common.Entities.UOM>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, UomFilter? filter = null, string[]? includes = null)
	{
		return await _apiClient.Hub.UOM_GetPaginatedAsync(pageNumber, pageSize, search, filter, includes);
	}

	public async Task<Common.Entities.UOM> GetSystemBaseUnitAsync(string[]? includes = null)
	{
		// Fetches every UOM with default arguments (no filter, no includes, no deleted rows) and
		// picks the first with IsSystemBaseUnit set; First throws InvalidOperationException when
		// no unit has the flag.
		var uoms = await GetAllAsync();
		return uoms.First(u => u.IsSystemBaseUnit);
	}

	public async Task<Common.Entities.UOM?> GetFirstAsync(UomFilter? filter = null, List<Common.ValueObjects.OrderCriterion<Common.Entities.UOM>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.UOM_GetFirstAsync(filter, orderCriteria, includes);
	}

	public async Task<Common.Entities.UOM?> GetLastAsync(UomFilter? filter = null, List<Common.ValueObjects.OrderCriterion<Common.Entities.UOM>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.UOM_GetLastAsync(filter, orderCriteria, includes);
	}

	public async Task<Common.Entities.UOM?> GetNextAsync(Guid currentId, UomFilter? filter = null, List<Common.ValueObjects.OrderCriterion<Common.Entities.UOM>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.UOM_GetNextAsync(currentId, filter, orderCriteria, includes);
	}

	public async Task<Common.Entities.UOM?> GetPreviousAsync(Guid currentId, UomFilter? filter = null, List<Common.ValueObjects.OrderCriterion<Common.Entities.UOM>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.UOM_GetPreviousAsync(currentId, filter, orderCriteria, includes);
	}

	public async Task<Common.Entities.UOM> AddAsync(Common.Entities.UOM uom)
	{
		var res = await _apiClient.Hub.UOM_AddAsync(uom);
		// The event carries the UOM the hub returned, not the one passed in.
		_entityEventStore.Raise(new EntityCreatedEvent<Common.Entities.UOM>(res));
		return res;
	}

	public async Task<Common.Entities.UOM?> UpdateAsync(Common.Entities.UOM uom)
	{
		var res = await _apiClient.Hub.UOM_UpdateAsync(uom);
		_entityEventStore.Raise(new EntityUpdatedEvent<Common.Entities.UOM>(res!));
		return res;
	}

	public async Task<bool> DeleteAsync(Common.Entities.UOM uom)
	{
		var res = await _apiClient.Hub.UOM_DeleteAsync(uom);
		// Raised with the UOM that was passed in, whatever the hub returns, so listeners are
		// notified even when the result is false.
		_entityEventStore.Raise(new EntityDeletedEvent<Common.Entities.UOM>(uom));
		return res;
	}

	public async Task<Common.Entities.UOM> SaveAsync(Common.Entities.UOM uom)
	{
		// A null Id marks a UOM not yet stored and routes to AddAsync; any other Id routes to
		// UpdateAsync, so the created or updated event matches the path taken.
		if (uom.Id == null)
			return await AddAsync(uom);
		else
			return await UpdateAsync(uom);
	}
}
