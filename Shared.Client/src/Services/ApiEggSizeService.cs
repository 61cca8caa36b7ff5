/*
 * Gives client code access to egg sizes by forwarding each query and the save to the matching
 * EggSize_ method on the API client's Hub, returning whatever the hub returns. Only SaveAsync does
 * work of its own: after the hub call finishes, it raises a created or updated event on the shared
 * entity event store so other parts of the client hear about the change. If the hub call throws,
 * no event is raised.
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
    public class ApiEggSizeService : IEggSizeService
    {
        private readonly IApiClient _apiClient;
        private readonly IEntityEventStore _entityEventStore;

        public ApiEggSizeService(IApiClient apiClient, IEntityEventStore entityEventStore)
        {
            _apiClient = apiClient;
            _entityEventStore = entityEventStore;
        }

        public async Task<EggSize?> FindByIdAsync(Guid id, string[]? includes = null)
        {
            return await _apiClient.Hub.EggSize_FindByIdAsync(id, includes);
        }

        public async Task<List<EggSize>?> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.EggSize_GetAllAsync(includes, includeDeleted);
        }

        public async Task<PaginatedResult<EggSize>?> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
        {
            return await _apiClient.Hub.EggSize_GetPaginatedAsync(pageNumber, pageSize, search, includes);
        }

        public async Task<EggSize?> GetFirstAsync(List<OrderCriterion<EggSize>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.EggSize_GetFirstAsync(orderCriteria, includes);
        }

        public async Task<EggSize?> GetLastAsync(List<OrderCriterion<EggSize>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.EggSize_GetLastAsync(orderCriteria, includes);
        }

        public async Task<EggSize?> GetNextAsync(Guid currentId, List<OrderCriterion<EggSize>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.EggSize_GetNextAsync(currentId, orderCriteria, includes);
        }

        public async Task<EggSize?> GetPreviousAsync(Guid currentId, List<OrderCriterion<EggSize>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.EggSize_GetPreviousAsync(currentId, orderCriteria, includes);
        }

        public async Task<EggSize?> SaveAsync(EggSize eggSize)
        {
            // The flag is read before the hub call, so the choice of event follows the entity as
            // it was sent. For example, an EggSize with a null Id yields EntityCreatedEvent, and
            // one with an Id yields EntityUpdatedEvent.
            var isNew = !eggSize.Id.HasValue;
            var result = await _apiClient.Hub.EggSize_SaveAsync(eggSize);
            if (isNew)
            {
                // The event wraps the argument, not the hub's result. Raise is awaited, so
                // SaveAsync completes only after the event has been raised.
                await _entityEventStore.Raise(new EntityCreatedEvent<EggSize>(eggSize));
            }
            else
            {
                await _entityEventStore.Raise(new EntityUpdatedEvent<EggSize>(eggSize));
            }
            return result;
        }
    }
}
