/*
 * Serves locations to client code by forwarding reads to Location_ methods on the API client's
 * Hub, including the virtual locations for an egg grader, filtered and paged lists, incremental
 * reads and ordered navigation. Writes call the hub and then await an event on the entity event
 * store, so AddAsync, UpdateAsync and DeleteAsync complete only after the event is raised.
 * SaveAsync picks AddAsync or UpdateAsync from whether the Id is set. The events differ in what
 * they wrap: a created event wraps the hub's result, while an updated or deleted event wraps the
 * location passed in.
 */
using Shared.Common.Entities;
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Filters;
using Shared.Common.ValueObjects;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services
{
    public class ApiLocationService : ILocationService
    {
        private readonly IApiClient _apiClient;
        private readonly IEntityEventStore _entityEventStore;

        public ApiLocationService(IApiClient apiClient, IEntityEventStore entityEventStore)
        {
            _apiClient = apiClient;
            _entityEventStore = entityEventStore;
        }

        public async Task<List<Location>?> GetVirtualForEggGraderAsync(Guid eggGraderId, string[]? includes = null)
        {
            return await _apiClient.Hub.Location_GetVirtualForEggGraderAsync(eggGraderId, includes);
        }

        public async Task<Location?> FindByIdAsync(Guid id, string[]? includes = null)
        {
            return await _apiClient.Hub.Location_FindByIdAsync(id, includes);
        }

        public async Task<List<Location>?> GetAllAsync(LocationFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.Location_GetAllAsync(filter, includes, includeDeleted);
        }

        public async Task<List<Location>?> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.Location_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        }

        /// <summary>
        /// Paging here takes both free-text search and a LocationFilter, which the paging methods
        /// of the other services in these files do not.
        /// </summary>
        public async Task<PaginatedResult<Location>?> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, LocationFilter? filter = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Location_GetPaginatedAsync(pageNumber, pageSize, search, filter, includes);
        }

        public async Task<Location?> GetFirstAsync(List<OrderCriterion<Location>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Location_GetFirstAsync(orderCriteria, includes);
        }

        public async Task<Location?> GetLastAsync(List<OrderCriterion<Location>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Location_GetLastAsync(orderCriteria, includes);
        }

        public async Task<Location?> GetNextAsync(Guid currentId, List<OrderCriterion<Location>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Location_GetNextAsync(currentId, orderCriteria, includes);
        }

        public async Task<Location?> GetPreviousAsync(Guid currentId, List<OrderCriterion<Location>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Location_GetPreviousAsync(currentId, orderCriteria, includes);
        }

        /// <summary>
        /// The event wraps the location the server returns, so it carries the server-assigned Id.
        /// </summary>
        public async Task<Location?> AddAsync(Location location)
        {
            var result = await _apiClient.Hub.Location_AddAsync(location);
            await _entityEventStore.Raise(new EntityCreatedEvent<Location>(result!));
            return result;
        }

        public async Task<Location?> UpdateAsync(Location location)
        {
            var result = await _apiClient.Hub.Location_UpdateAsync(location);
            // The updated event wraps the argument rather than the result and is raised whatever
            // the hub returned.
            await _entityEventStore.Raise(new EntityUpdatedEvent<Location>(location));
            return result;
        }

        public async Task<Location?> SaveAsync(Location location)
        {
            // For example, a location with a null Id is sent to AddAsync, and the created event
            // then carries the Id from the server's reply. A location with an Id goes to
            // UpdateAsync.
            if (!location.Id.HasValue)
            {
                return await AddAsync(location);
            }
            else
            {
                return await UpdateAsync(location);
            }
        }

        /// <summary>
        /// The event is raised only when the server deleted the location.
        /// </summary>
        public async Task<bool> DeleteAsync(Location location)
        {
            var result = await _apiClient.Hub.Location_DeleteAsync(location);
            if (result) await _entityEventStore.Raise(new EntityDeletedEvent<Location>(location));
            return result;
        }
    }
}
