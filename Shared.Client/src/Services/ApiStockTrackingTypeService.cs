/*
 * Read-only client service for stock tracking types that forwards lookup by id and full listings
 * to the hub. It holds an entity event store, but none of its methods raise events.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiStockTrackingTypeService : IStockTrackingTypeService
{
  private readonly IApiClient _apiClient;
  private readonly IEntityEventStore _entityEventStore;

  public ApiStockTrackingTypeService(IApiClient apiClient, IEntityEventStore entityEventStore)
  {
    _apiClient = apiClient;
    _entityEventStore = entityEventStore;
  }

  public async Task<StockTrackingType?> FindByIdAsync(Guid id, string[]? includes = null)
  {
    return await _apiClient.Hub.StockTrackingType_FindByIdAsync(id, includes);
  }

  public async Task<List<StockTrackingType>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
  {
    // includeDeleted defaults to false and is forwarded as given; the hub decides what it leaves
    // out.
    return await _apiClient.Hub.StockTrackingType_GetAllAsync(includes, includeDeleted);
  }

}
