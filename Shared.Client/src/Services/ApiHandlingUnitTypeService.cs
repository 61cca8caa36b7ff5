/*
 * Reads and writes handling unit types for client code through HandlingUnitType_ methods on the
 * API client's Hub. Listing, paging, incremental reads, lookup by Id and ordered
 * first/last/next/previous navigation are forwarded unchanged. Writes go to the hub first and then
 * raise a created, updated or deleted event on the entity event store. SaveAsync chooses between
 * AddAsync and UpdateAsync from whether the Id is set. The Raise calls are not awaited, so the
 * write methods return without waiting for event handling.
 */
using Shared.Common.Entities;
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.ValueObjects;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services
{
    public class ApiHandlingUnitTypeService : IHandlingUnitTypeService
    {
        private readonly IApiClient _apiClient;
        private readonly IEntityEventStore _entityEventStore;

        public ApiHandlingUnitTypeService(IApiClient apiClient, IEntityEventStore entityEventStore)
        {
            _apiClient = apiClient;
            _entityEventStore = entityEventStore;
        }

        public async Task<List<HandlingUnitType>?> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.HandlingUnitType_GetAllAsync(includes, includeDeleted);
        }

        public async Task<PaginatedResult<HandlingUnitType>?> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
        {
            return await _apiClient.Hub.HandlingUnitType_GetPaginatedAsync(pageNumber, pageSize, search, includes);
        }

        public async Task<List<HandlingUnitType>?> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.HandlingUnitType_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        }

        public async Task<HandlingUnitType?> FindByIdAsync(Guid id, string[]? includes = null)
        {
            return await _apiClient.Hub.HandlingUnitType_FindByIdAsync(id, includes);
        }

        public async Task<HandlingUnitType?> GetFirstAsync(List<OrderCriterion<HandlingUnitType>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.HandlingUnitType_GetFirstAsync(orderCriteria, includes);
        }

        public async Task<HandlingUnitType?> GetLastAsync(List<OrderCriterion<HandlingUnitType>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.HandlingUnitType_GetLastAsync(orderCriteria, includes);
        }

        /// <summary>
        /// currentId marks the starting record, and the order comes from orderCriteria. Null
        /// criteria are passed to the hub as null, which leaves the order to the server.
        /// </summary>
        public async Task<HandlingUnitType?> GetNextAsync(Guid currentId, List<OrderCriterion<HandlingUnitType>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.HandlingUnitType_GetNextAsync(currentId, orderCriteria, includes);
        }

        public async Task<HandlingUnitType?> GetPreviousAsync(Guid currentId, List<OrderCriterion<HandlingUnitType>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.HandlingUnitType_GetPreviousAsync(currentId, orderCriteria, includes);
        }

        public async Task<HandlingUnitType?> AddAsync(HandlingUnitType handlingUnitType)
        {
            // No event is raised if this call throws. The event carries the argument, not the
            // returned entity.
            var result = await _apiClient.Hub.HandlingUnitType_AddAsync(handlingUnitType);
            _entityEventStore.Raise(new EntityCreatedEvent<HandlingUnitType>(handlingUnitType));
            return result;
        }

        public async Task<HandlingUnitType?> UpdateAsync(HandlingUnitType handlingUnitType)
        {
            var result = await _apiClient.Hub.HandlingUnitType_UpdateAsync(handlingUnitType);
            _entityEventStore.Raise(new EntityUpdatedEvent<HandlingUnitType>(handlingUnitType));
            return result;
        }

        public async Task<HandlingUnitType?> SaveAsync(HandlingUnitType handlingUnitType)
        {
            // For example, a type with a null Id is added and announced with EntityCreatedEvent,
            // and any type with an Id is updated and announced with EntityUpdatedEvent.
            if (!handlingUnitType.Id.HasValue)
            {
                return await AddAsync(handlingUnitType);
            }
            else
            {
                return await UpdateAsync(handlingUnitType);
            }
        }

        public async Task<bool> DeleteAsync(HandlingUnitType handlingUnitType)
        {
            var result = await _apiClient.Hub.HandlingUnitType_DeleteAsync(handlingUnitType);
            // EntityDeletedEvent is raised regardless of the bool the hub returns, unlike the
            // location service, which checks it.
            _entityEventStore.Raise(new EntityDeletedEvent<HandlingUnitType>(handlingUnitType));
            return result;
        }
    }
}
