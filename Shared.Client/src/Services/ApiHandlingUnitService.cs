/*
 * Gives client code handling units by forwarding each call to the HandlingUnit_ methods on the API
 * client's Hub and returning the hub's result unchanged. The calls cover lookup by Id or label
 * code, filtered and incremental reads, the latest update time, bulk lookup by Ids, bulk sync and
 * save. Unlike several sibling services, none of these methods raise entity events, so a save or
 * sync made here is not announced on the entity event store.
 */
using Shared.Common.Entities;
using Shared.Client.Interfaces;
using Shared.Common.Filters;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services
{
    public class ApiHandlingUnitService : IHandlingUnitService
    {
        private readonly IApiClient _apiClient;
        private readonly IEntityEventStore _entityEventStore;

        public ApiHandlingUnitService(IApiClient apiClient, IEntityEventStore entityEventStore)
        {
            _apiClient = apiClient;
            _entityEventStore = entityEventStore;
        }

        public async Task<HandlingUnit?> FindByIdAsync(Guid handlingUnitId, string[]? includes = null)
        {
            return await _apiClient.Hub.HandlingUnit_FindByIdAsync(handlingUnitId, includes);
        }

        public async Task<HandlingUnit?> FindByLabelCodeAsync(string labelCode, string[]? includes = null)
        {
            return await _apiClient.Hub.HandlingUnit_FindByLabelCodeAsync(labelCode, includes);
        }

        public async Task<List<HandlingUnit>?> GetAllAsync(HandlingUnitFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.HandlingUnit_GetAllAsync(filter, includes, includeDeleted);
        }

        /// <summary>
        /// Takes the same filter and includeDeleted arguments as GetUpdatedSinceAsync. A null
        /// result is passed through from the hub as-is.
        /// </summary>
        public async Task<DateTime?> GetLastUpdatedAtAsync(HandlingUnitFilter? filter = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.HandlingUnit_GetLastUpdatedAtAsync(filter, includeDeleted);
        }

        public async Task<List<HandlingUnit>?> GetUpdatedSinceAsync(DateTime dateTime, HandlingUnitFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.HandlingUnit_GetUpdatedSinceAsync(dateTime, filter, includes, includeDeleted);
        }

        public async Task<List<HandlingUnit>?> GetByIdsAsync(IEnumerable<Guid> ids, string[]? includes = null)
        {
            return await _apiClient.Hub.HandlingUnit_GetByIdsAsync(ids, includes);
        }
        /// <summary>
        /// The whole list goes in one hub call, and the caller gets back the hub's list rather than
        /// the one passed in.
        /// </summary>
        public async Task<List<HandlingUnit>?> SyncManyAsync(List<HandlingUnit> handlingUnits)
        {
            return await _apiClient.Hub.HandlingUnit_SyncManyAsync(handlingUnits);
        }

        public async Task<HandlingUnit?> SaveAsync(HandlingUnit handlingUnit)
        {
            return await _apiClient.Hub.HandlingUnit_SaveAsync(handlingUnit);
        }
    }
}
