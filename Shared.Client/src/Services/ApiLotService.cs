/*
 * Serves lots to client code through Lot_ methods on the API client's Hub, forwarding lookup by
 * one or many Ids, filtered and incremental reads, the latest update time and paging unchanged.
 * SaveAsync is the only method that raises an event, which it awaits after the hub save, choosing
 * created or updated from the lot's Id before the call. SyncManyAsync sends a batch in one call
 * and raises no event.
 */
using Shared.Common.Entities;
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Filters;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services
{
    public class ApiLotService : ILotService
    {
        private readonly IApiClient _apiClient;
        private readonly IEntityEventStore _entityEventStore;

        public ApiLotService(IApiClient apiClient, IEntityEventStore entityEventStore)
        {
            _apiClient = apiClient;
            _entityEventStore = entityEventStore;
        }

        public async Task<Lot?> FindByIdAsync(Guid id, string[]? includes = null)
        {
            return await _apiClient.Hub.Lot_FindByIdAsync(id, includes);
        }

        public async Task<List<Lot>?> GetByIdsAsync(IEnumerable<Guid> ids, string[]? includes = null)
        {
            return await _apiClient.Hub.Lot_GetByIdsAsync(ids, includes);
        }

        /// <summary>
        /// Unlike the other list reads here, GetAllAsync has no includeDeleted parameter, so
        /// whether deleted lots appear is left to the hub.
        /// </summary>
        public async Task<List<Lot>?> GetAllAsync(LotFilter? filter = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Lot_GetAllAsync(filter, includes);
        }

        public async Task<DateTime?> GetLastUpdatedAtAsync(LotFilter? filter = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.Lot_GetLastUpdatedAtAsync(filter, includeDeleted);
        }

        public async Task<List<Lot>?> GetUpdatedSinceAsync(DateTime dateTime, LotFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.Lot_GetUpdatedSinceAsync(dateTime, filter, includes, includeDeleted);
        }

        public async Task<PaginatedResult<Lot>?> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Lot_GetPaginatedAsync(pageNumber, pageSize, search, includes);
        }

        public async Task<Lot?> SaveAsync(Lot lot)
        {
            // The flag is read before the save. For example, a lot with a null Id yields
            // EntityCreatedEvent and any other lot yields EntityUpdatedEvent, each wrapping the
            // argument rather than the hub's result.
            var isNew = !lot.Id.HasValue;
            var result = await _apiClient.Hub.Lot_SaveAsync(lot);
            if (isNew)
            {
                await _entityEventStore.Raise(new EntityCreatedEvent<Lot>(lot));
            }
            else
            {
                await _entityEventStore.Raise(new EntityUpdatedEvent<Lot>(lot));
            }
            return result;
        }

        public async Task<List<Lot>?> SyncManyAsync(List<Lot> lots)
        {
            return await _apiClient.Hub.Lot_SyncManyAsync(lots);
        }
    }
}
