/*
 * Forwards carrier lookups, paging and navigation to the API hub's Carrier_ methods and returns
 * the hub's results unchanged. Writes also raise an entity event on the shared event store once
 * the hub call has returned. Add, update and delete build their event from the carrier the caller
 * passed in, while the bulk save reports only the counts the server sends back. If a hub call
 * throws, the method stops before its event is raised.
 */
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.ValueObjects;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;
namespace Shared.Client.Services;

public class ApiCarrierService : ICarrierService
{
	private readonly IApiClient _apiClient;
	/// <summary>
	/// Receives the created, updated, deleted and changed events raised after hub writes; the raise
	/// calls in this class are not awaited.
	/// </summary>
	private readonly IEntityEventStore _entityEventStore;

	public ApiCarrierService(IApiClient apiClient, IEntityEventStore entityEventStore)
	{
		_apiClient = apiClient;
		_entityEventStore = entityEventStore;
	}

	public async Task<Carrier?> FindByIdAsync(Guid id, string[]? includes = null)
	{
		return await _apiClient.Hub.Carrier_FindByIdAsync(id, includes);
	}

	public async Task<Carrier?> FindByCodeAsync(string code, string[]? includes = null)
	{
		return await _apiClient.Hub.Carrier_FindByCodeAsync(code, includes);
	}

	public async Task<Carrier?> FindByVatNumberAsync(string vatNumber, string[]? includes = null)
	{
		return await _apiClient.Hub.Carrier_FindByVatNumberAsync(vatNumber, includes);
	}

	public async Task<List<Carrier>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
	{
		return await _apiClient.Hub.Carrier_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
	}

	public async Task<List<Carrier>> GetAllAsync(CarrierFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
	{
		return await _apiClient.Hub.Carrier_GetAllAsync(filter, includes, includeDeleted);
	}

	public async Task<PaginatedResult<Carrier>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, CarrierFilter? filter = null, string[]? includes = null)
	{
		return await _apiClient.Hub.Carrier_GetPaginatedAsync(pageNumber, pageSize, search, filter, includes);
	}

	public async Task<PaginatedResult<Carrier>> GetPaginated2Async(int pageNumber, int pageSize, string? search = null, List<OrderCriterion<Carrier>>? orderCriteria = null, string[]? includes = null)
	{
		// The order criteria are converted to SerializableOrderCriterion values before sending,
		// and a null list stays null. GetFirstAsync through GetPreviousAsync below pass the typed
		// list as it is.
		var serializableCriteria = orderCriteria?
			.Select(oc => SerializableOrderCriterion.FromOrderCriterion<Carrier>(oc))
			.ToList();

		return await _apiClient.Hub.Carrier_GetPaginated2Async(pageNumber, pageSize, search, serializableCriteria, includes);
	}

	public async Task<Carrier?> GetFirstAsync(List<OrderCriterion<Carrier>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.Carrier_GetFirstAsync(orderCriteria, includes);
	}

	public async Task<Carrier?> GetLastAsync(List<OrderCriterion<Carrier>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.Carrier_GetLastAsync(orderCriteria, includes);
	}

	public async Task<Carrier?> GetNextAsync(Guid currentId, List<OrderCriterion<Carrier>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.Carrier_GetNextAsync(currentId, orderCriteria, includes);
	}

	public async Task<Carrier?> GetPreviousAsync(Guid currentId, List<OrderCriterion<Carrier>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.Carrier_GetPreviousAsync(currentId, orderCriteria, includes);
	}

	public async Task<Carrier?> AddAsync(Carrier carrier)
	{
		var result = await _apiClient.Hub.Carrier_AddAsync(carrier);
		// The event wraps the carrier that was sent to the hub, not the carrier the hub returned.
		_entityEventStore.Raise(new EntityCreatedEvent<Carrier>(carrier));
		return result;
	}

	public async Task<Carrier?> UpdateAsync(Carrier carrier)
	{
		var result = await _apiClient.Hub.Carrier_UpdateAsync(carrier);
		_entityEventStore.Raise(new EntityUpdatedEvent<Carrier>(carrier));
		return result;
	}

	public async Task<Carrier?> SaveAsync(Carrier carrier)
	{
		
		// A null Id sends the carrier to AddAsync, which raises a created event. Any Id that is
		// set goes to UpdateAsync, which raises an updated event.
		if (carrier.Id == null) return await AddAsync(carrier);
		else return await UpdateAsync(carrier);
	}

	public async Task<bool> DeleteAsync(Carrier carrier)
	{
		var result = await _apiClient.Hub.Carrier_DeleteAsync(carrier);
		_entityEventStore.Raise(new EntityDeletedEvent<Carrier>(carrier));
		return result;
	}

	public async Task<SaveManyResult> SaveManyAsync(List<Carrier> carriers)
	{
		// A single changed event summarizes the whole batch, using the server's CreatedCount and
		// UpdatedCount with zero as the third count. For example, 2 created and 3 updated become
		// the counts 2, 3, 0.
		var result = await _apiClient.Hub.Carrier_SaveManyAsync(carriers);

		// we have to check and report all updates we have done (if any)
		_entityEventStore.Raise(new EntitiesChangedEvent<Carrier>(result.CreatedCount, result.UpdatedCount, 0));
		return result;
	}
}
