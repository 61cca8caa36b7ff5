/*
 * Exposes Vehicle entities to the client by forwarding each query and write to the matching
 * Vehicle_ method on the API client's hub. Single writes raise a created, updated or deleted event
 * on the injected event store. SaveManyAsync raises one changed event for the whole batch. Each
 * Raise is awaited and runs only after the hub call has returned, so nothing is raised when the
 * hub throws. Every single-entity event carries the vehicle passed in rather than the hub's
 * result.
 */
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiVehicleService : IVehicleService
{
    private readonly Interfaces.IApiClient _apiClient;
    private readonly IEntityEventStore _entityEventStore;

    public ApiVehicleService(Interfaces.IApiClient apiClient, IEntityEventStore entityEventStore)
    {
        _apiClient = apiClient;
        _entityEventStore = entityEventStore;
    }

    public async Task<List<Common.Entities.Vehicle>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        return await _apiClient.Hub.Vehicle_GetAllAsync(includes, includeDeleted);
    }

    public async Task<List<Common.Entities.Vehicle>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        return await _apiClient.Hub.Vehicle_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
    }

    public async Task<Common.PaginatedResult<Common.Entities.Vehicle>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        return await _apiClient.Hub.Vehicle_GetPaginatedAsync(pageNumber, pageSize, search, includes);
    }

    public async Task<Common.Entities.Vehicle?> FindByIdAsync(Guid id, string[]? includes = null)
    {
        return await _apiClient.Hub.Vehicle_FindByIdAsync(id, includes);
    }

    /// <summary>
    /// The licence plate string goes to the hub exactly as given, with no trimming or case change
    /// here.
    /// </summary>
    public async Task<Common.Entities.Vehicle?> FindByLicensePlateAsync(string licensePlate, string[]? includes = null)
    {
        return await _apiClient.Hub.Vehicle_FindByLicensePlateAsync(licensePlate, includes);
    }

    public async Task<Common.Entities.Vehicle?> GetFirstAsync(List<Common.ValueObjects.OrderCriterion<Common.Entities.Vehicle>>? orderCriteria = null, string[]? includes = null)
    {
        return await _apiClient.Hub.Vehicle_GetFirstAsync(orderCriteria, includes);
    }

    public async Task<Common.Entities.Vehicle?> GetLastAsync(List<Common.ValueObjects.OrderCriterion<Common.Entities.Vehicle>>? orderCriteria = null, string[]? includes = null)
    {
        return await _apiClient.Hub.Vehicle_GetLastAsync(orderCriteria, includes);
    }

    public async Task<Common.Entities.Vehicle?> GetNextAsync(Guid currentId, List<Common.ValueObjects.OrderCriterion<Common.Entities.Vehicle>>? orderCriteria = null, string[]? includes = null)
    {
        return await _apiClient.Hub.Vehicle_GetNextAsync(currentId, orderCriteria, includes);
    }

    public async Task<Common.Entities.Vehicle?> GetPreviousAsync(Guid currentId, List<Common.ValueObjects.OrderCriterion<Common.Entities.Vehicle>>? orderCriteria = null, string[]? includes = null)
    {
        return await _apiClient.Hub.Vehicle_GetPreviousAsync(currentId, orderCriteria, includes);
    }

    public async Task<Common.Entities.Vehicle?> AddAsync(Common.Entities.Vehicle vehicle)
    {
        var result = await _apiClient.Hub.Vehicle_AddAsync(vehicle);
        // The event carries the submitted vehicle, so anything the hub's result adds or changes
        // reaches only the caller through the return value, not event listeners.
        await _entityEventStore.Raise(new EntityCreatedEvent<Common.Entities.Vehicle>(vehicle));
        return result;
    }

    public async Task<Common.Entities.Vehicle?> UpdateAsync(Common.Entities.Vehicle vehicle)
    {
        var result = await _apiClient.Hub.Vehicle_UpdateAsync(vehicle);
        // Raised even when the hub returns null, again with the vehicle as submitted.
        await _entityEventStore.Raise(new EntityUpdatedEvent<Common.Entities.Vehicle>(vehicle));
        return result;
    }

    public async Task<Common.Entities.Vehicle?> SaveAsync(Common.Entities.Vehicle vehicle)
    {
        // A null Id means a new vehicle and goes to AddAsync; any other Id goes to UpdateAsync,
        // which decides which event listeners receive.
        if (vehicle.Id == null)
            return await AddAsync(vehicle);
        else
            return await UpdateAsync(vehicle);
    }

    public async Task<bool> DeleteAsync(Common.Entities.Vehicle vehicle)
    {
        var result = await _apiClient.Hub.Vehicle_DeleteAsync(vehicle);
        // Raised whatever the hub returns, so a false result still notifies listeners of a
        // deletion.
        await _entityEventStore.Raise(new EntityDeletedEvent<Common.Entities.Vehicle>(vehicle));
        return result;
    }

    public async Task<SaveManyResult> SaveManyAsync(List<Common.Entities.Vehicle> vehicles)
    {
        // The whole list is saved in one hub call, and its result supplies the counts used below.
        var result = await _apiClient.Hub.Vehicle_SaveManyAsync(vehicles);
        // Only the created and updated counts from the hub result reach the event, with zero as
        // the third argument. For example, a result of 3 created and 2 updated raises an event
        // with 3, 2 and 0. No per-vehicle events are raised for a batch.
        await _entityEventStore.Raise(new EntitiesChangedEvent<Common.Entities.Vehicle>(result.CreatedCount, result.UpdatedCount, 0));
        return result;
    }
}
