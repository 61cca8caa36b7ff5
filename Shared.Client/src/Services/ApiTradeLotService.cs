/*
 * Client service for trade lots that forwards reads to the TradeLot_ hub methods. It saves through
 * a single hub save call and then raises a change event, and it syncs a list of Lot entities
 * through a separate Lot_ hub method.
 */
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiTradeLotService : ITradeLotService
{
  private readonly IApiClient _apiClient;

  private readonly IEntityEventStore _entityEventStore;

  public ApiTradeLotService(IApiClient apiClient, IEntityEventStore entityEventStore)
  {
    _apiClient = apiClient;
    _entityEventStore = entityEventStore;
  }

  public async Task<List<TradeLot>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.TradeLot_GetAllAsync(includes, includeDeleted);
  }

  public async Task<PaginatedResult<TradeLot>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
  {
    return await _apiClient.Hub.TradeLot_GetPaginatedAsync(pageNumber, pageSize, search, includes);
  }

  public async Task<TradeLot?> FindByIdAsync(Guid id, string[]? includes = null)
  {
    return await _apiClient.Hub.TradeLot_FindByIdAsync(id, includes);
  }

  public async Task<TradeLot?> FindByCodeAsync(string code, string[]? includes = null)
  {
    return await _apiClient.Hub.TradeLot_FindByCodeAsync(code, includes);
  }

  public async Task<TradeLot> SaveAsync(TradeLot tradeLot)
  {
    // Newness is read from the argument before the save, so the event choice does not depend on
    // what the hub returns. Example: an Id of null gives a created event, and any Id gives an
    // updated event.
    var isNew = tradeLot.Id == null;
    var result = await _apiClient.Hub.TradeLot_SaveAsync(tradeLot);
    if (isNew)
    {
      // The created event carries the lot the hub returned, with its server-assigned Id.
      await _entityEventStore.Raise(new EntityCreatedEvent<TradeLot>(result));
    }
    else
    {
      // The updated event carries the lot passed in, not the one the hub returned.
      await _entityEventStore.Raise(new EntityUpdatedEvent<TradeLot>(tradeLot));
    }
    return result;
  }

  /// <summary>
  /// Works on Lot rather than TradeLot: the list goes to the hub's Lot sync in one call, and the
  /// returned list is handed back without raising any event.
  /// </summary>
  public async Task<List<Lot>> SyncManyAsync(List<Lot> lots)
  {
    return await _apiClient.Hub.Lot_SyncManyAsync(lots);

  }

}
