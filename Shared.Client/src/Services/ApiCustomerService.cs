/*
 * Passes customer lookups, paging and navigation to the hub's Customer_ methods and returns their
 * results as they arrive. After each successful write it raises an entity event on the shared
 * store. Single writes wrap the customer the caller passed in, and the bulk save reports the
 * server's counts. An exception from the hub skips the event.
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

public class ApiCustomerService : ICustomerService
{
	private readonly IApiClient _apiClient;
	/// <summary>
	/// Receives the created, updated, deleted and changed events for customers; Raise is called
	/// without awaiting its result.
	/// </summary>
	private readonly IEntityEventStore _entityEventStore;

	public ApiCustomerService(IApiClient apiClient, IEntityEventStore entityEventStore)
	{
		_apiClient = apiClient;
		_entityEventStore = entityEventStore;
	}

	public async Task<Customer?> FindByIdAsync(Guid id, string[]? includes = null)
	{
		return await _apiClient.Hub.Customer_FindByIdAsync(id, includes);
	}

	public async Task<Customer?> FindByCodeAsync(string code, string[]? includes = null)
	{
		return await _apiClient.Hub.Customer_FindByCodeAsync(code, includes);
	}

	public async Task<Customer?> FindByVatNumberAsync(string vatNumber, string[]? includes = null)
	{
		return await _apiClient.Hub.Customer_FindByVatNumberAsync(vatNumber, includes);
	}

	public async Task<List<Customer>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
	{
		return await _apiClient.Hub.Customer_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
	}

	public async Task<List<Customer>> GetAllAsync(CustomerFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
	{
		return await _apiClient.Hub.Customer_GetAllAsync(filter, includes, includeDeleted);
	}

	public async Task<PaginatedResult<Customer>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, CustomerFilter? filter = null, string[]? includes = null)
	{
		return await _apiClient.Hub.Customer_GetPaginatedAsync(pageNumber, pageSize, search, filter, includes);
	}

	public async Task<PaginatedResult<Customer>> GetPaginated2Async(int pageNumber, int pageSize, string? search = null, List<OrderCriterion<Customer>>? orderCriteria = null, string[]? includes = null)
	{
		// Each OrderCriterion is converted to a SerializableOrderCriterion, with the Customer type
		// argument inferred. A null list passes through as null, so the hub gets no ordering.
		var serializableCriteria = orderCriteria?
			.Select(oc => SerializableOrderCriterion.FromOrderCriterion(oc))
			.ToList();

		return await _apiClient.Hub.Customer_GetPaginated2Async(pageNumber, pageSize, search, serializableCriteria, includes);
	}

	public async Task<Customer?> GetFirstAsync(List<OrderCriterion<Customer>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.Customer_GetFirstAsync(orderCriteria, includes);
	}

	public async Task<Customer?> GetLastAsync(List<OrderCriterion<Customer>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.Customer_GetLastAsync(orderCriteria, includes);
	}

	public async Task<Customer?> GetNextAsync(Guid currentId, List<OrderCriterion<Customer>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.Customer_GetNextAsync(currentId, orderCriteria, includes);
	}

	public async Task<Customer?> GetPreviousAsync(Guid currentId, List<OrderCriterion<Customer>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.Customer_GetPreviousAsync(currentId, orderCriteria, includes);
	}

	public async Task<Customer?> AddAsync(Customer customer)
	{
		var result = await _apiClient.Hub.Customer_AddAsync(customer);
		// The created event holds the customer that was sent, not the hub's returned copy.
		_entityEventStore.Raise(new EntityCreatedEvent<Customer>(customer));
		return result;
	}

	public async Task<Customer?> UpdateAsync(Customer customer)
	{
		var result = await _apiClient.Hub.Customer_UpdateAsync(customer);
		_entityEventStore.Raise(new EntityUpdatedEvent<Customer>(customer));
		return result;
	}

	public async Task<Customer?> SaveAsync(Customer customer)
	{

		// A customer without an Id is added and raises a created event. One with an Id is updated
		// and raises an updated event.
		if (customer.Id == null) return await AddAsync(customer);
		else return await UpdateAsync(customer);
	}

	public async Task<bool> DeleteAsync(Customer customer)
	{
		var result = await _apiClient.Hub.Customer_DeleteAsync(customer);
		_entityEventStore.Raise(new EntityDeletedEvent<Customer>(customer));
		return result;
	}

	public async Task<SaveManyResult> SaveManyAsync(List<Customer> customers)
	{
		// After the bulk save, one changed event carries the result's created and updated counts
		// plus zero. For example, 0 created and 4 updated give the counts 0, 4, 0.
		var result = await _apiClient.Hub.Customer_SaveManyAsync(customers);

		// we have to check and report all updates we have done (if any)
		_entityEventStore.Raise(new EntitiesChangedEvent<Customer>(result.CreatedCount, result.UpdatedCount, 0));
		return result;
	}
}
