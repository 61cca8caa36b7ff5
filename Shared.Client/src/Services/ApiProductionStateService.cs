/*
 * Provides production states from the shared service cache and loads them from the remote hub on
 * the first request for each combination of includes and include-deleted flag.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiProductionStateService : IProductionStateService
{
    private readonly IApiClient _apiClient;
    private readonly IServiceCache _cache;

    public ApiProductionStateService(IApiClient apiClient, IServiceCache cache)
    {
        _apiClient = apiClient;
        _cache = cache;
    }

    public async Task<List<ProductionState>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var cached = await GetAllCachedAsync(includes, includeDeleted);
        // ToList gives each caller its own list, so changing it leaves the cached entry untouched.
        return cached.ToList();
    }

    private async Task<List<ProductionState>> GetAllCachedAsync(
        string[]? includes = null,
        bool includeDeleted = false)
    {
        // Passing true for includeDeleted builds a different key from false, so the two lists are
        // cached and fetched independently.
        var key = _cache.BuildCacheKey<ProductionState>("GetAll", includes, includeDeleted);
        return await _cache.GetOrCreateAsync(
                   key,
                   null,
                   async ct => await _apiClient.Hub.ProductionState_GetAllAsync(includes, includeDeleted).ConfigureAwait(false)
                         ?? new List<ProductionState>(),
                   CancellationToken.None)
               .ConfigureAwait(false);
    }

}
