/*
 * Returns production run statuses from the shared service cache and fetches them from the remote
 * hub only on a cache miss for that includes and include-deleted pair.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiProductionRunStatusService : IProductionRunStatusService
{
    private readonly IApiClient _apiClient;
    private readonly IServiceCache _cache;

    public ApiProductionRunStatusService(IApiClient apiClient, IServiceCache cache)
    {
        _apiClient = apiClient;
        _cache = cache;
    }

    public async Task<List<ProductionRunStatus>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var cached = await GetAllCachedAsync(includes, includeDeleted);
        // Returns a fresh copy of the cached list, so edits by the caller do not leak into the
        // cache.
        return cached.ToList();
    }

    private async Task<List<ProductionRunStatus>> GetAllCachedAsync(
        string[]? includes = null,
        bool includeDeleted = false)
    {
        // The key combines the entity type, the operation name, the includes and the flag, so each
        // include set is cached separately.
        var key = _cache.BuildCacheKey<ProductionRunStatus>("GetAll", includes, includeDeleted);
        return await _cache.GetOrCreateAsync(
                   key,
                   null,
                   async ct => await _apiClient.Hub.ProductionRunStatus_GetAllAsync(includes, includeDeleted).ConfigureAwait(false)
                         ?? new List<ProductionRunStatus>(),
                   CancellationToken.None)
               .ConfigureAwait(false);
    }

}
