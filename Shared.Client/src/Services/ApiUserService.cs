/*
 * Gives the client access to User entities by forwarding each lookup, paging and write call to the
 * matching User_ method on the API client's hub, returning its answer unchanged. After AddAsync,
 * UpdateAsync and DeleteAsync reach the hub, they raise an entity event on the injected event
 * store. Each Raise is awaited, so a write completes only after the event store's task completes,
 * and no event is raised if the hub call throws. SaveAsync routes to AddAsync or UpdateAsync by
 * the user's Id. The three write methods differ in which object the event carries and in when it
 * is raised.
 */
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiUserService : IUserService
{
	private readonly Interfaces.IApiClient _apiClient;
    /// <summary>
    /// Receives the created, updated and deleted events raised by the write methods; it is never
    /// read in this class.
    /// </summary>
    private readonly IEntityEventStore _entityEventStore;

    public ApiUserService(Interfaces.IApiClient apiClient, IEntityEventStore entityEventStore)
    {
		_apiClient = apiClient;
        _entityEventStore = entityEventStore;
    }

	public async Task<List<Common.Entities.User>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
	{
		return await _apiClient.Hub.User_GetAllAsync(includes, includeDeleted);
	}

	public async Task<List<Common.Entities.User>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
	{
		return await _apiClient.Hub.User_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
	}

	public async Task<Common.Entities.User?> FindByIdAsync(Guid id, string[]? includes = null)
	{
		return await _apiClient.Hub.User_FindByIdAsync(id, includes);
	}

	public async Task<Common.Entities.User?> FindByUsernameAsync(string username, string[]? includes = null)
	{
		return await _apiClient.Hub.User_FindByUsernameAsync(username, includes);
	}

	/// <summary>
	/// The PIN code is passed to the hub as given; a null result means the hub found no match.
	/// </summary>
	public async Task<Common.Entities.User?> FindByPinCodeAsync(string pinCode, string[]? includes = null)
	{
		return await _apiClient.Hub.User_FindByPinCodeAsync(pinCode, includes);
	}

	/// <summary>
	/// Whether a PIN code counts as taken is decided by the hub call; the optional userId is only
	/// passed along with the code.
	/// </summary>
	public async Task<bool> PinCodeExistsAsync(string pinCode, Guid? userId = null)
	{
		return await _apiClient.Hub.User_PinCodeExistsAsync(pinCode, userId);
	}

	/// <summary>
	/// Page number, size, search text and includes pass through unchanged; this service has no
	/// filter argument.
	/// </summary>
	public async Task<Common.PaginatedResult<Common.Entities.User>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
	{
		return await _apiClient.Hub.User_GetPaginatedAsync(pageNumber, pageSize, search, includes);
	}

	/// <summary>
	/// Ordering criteria go to the hub as given; this method neither checks nor sorts them.
	/// </summary>
	public async Task<Common.Entities.User?> GetFirstAsync(List<Common.ValueObjects.OrderCriterion<Common.Entities.User>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.User_GetFirstAsync(orderCriteria, includes);
	}

	public async Task<Common.Entities.User?> GetLastAsync(List<Common.ValueObjects.OrderCriterion<Common.Entities.User>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.User_GetLastAsync(orderCriteria, includes);
	}

	public async Task<Common.Entities.User?> GetNextAsync(Guid currentId, List<Common.ValueObjects.OrderCriterion<Common.Entities.User>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.User_GetNextAsync(currentId, orderCriteria, includes);
	}

	public async Task<Common.Entities.User?> GetPreviousAsync(Guid currentId, List<Common.ValueObjects.OrderCriterion<Common.Entities.User>>? orderCriteria = null, string[]? includes = null)
	{
		return await _apiClient.Hub.User_GetPreviousAsync(currentId, orderCriteria, includes);
	}

	public async Task<Common.Entities.User?> AddAsync(Common.Entities.User user)
	{
		var result = await _apiClient.Hub.User_AddAsync(user);
		// The event carries the result returned by the hub, so server-assigned values appear in it.
		await _entityEventStore.Raise(new EntityCreatedEvent<Common.Entities.User>(result!));
		return result;
	}

	public async Task<Common.Entities.User?> UpdateAsync(Common.Entities.User user)
	{
		var result = await _apiClient.Hub.User_UpdateAsync(user);
		// Listeners get the submitted user, and the event is raised even when the hub returns null.
		await _entityEventStore.Raise(new EntityUpdatedEvent<Common.Entities.User>(user));
		return result;
	}

	public async Task<Common.Entities.User?> SaveAsync(Common.Entities.User user)
	{
		// A null Id sends the user to AddAsync and any other Id to UpdateAsync. For a new user the
		// created event then carries the hub's result. For an existing user the updated event
		// carries the object passed in.
		if(user.Id == null)
			return await AddAsync(user);
		else
			return await UpdateAsync(user);
	}

	public async Task<bool> DeleteAsync(Common.Entities.User user)
	{
		var result = await _apiClient.Hub.User_DeleteAsync(user);
		// Raised only when the hub reports the delete, so a refused delete notifies no listener.
		if (result) await _entityEventStore.Raise(new EntityDeletedEvent<Common.Entities.User>(user));
		return result;
	}
}
