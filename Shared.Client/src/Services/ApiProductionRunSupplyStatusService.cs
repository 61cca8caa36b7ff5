/*
 * Lists production run supply statuses through the shared service cache and asks the remote hub
 * only when the cache holds no entry for the requested includes and include-deleted flag.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiProductionRunSupplyStatusService : IProductionRunSupplyStatusService
{
    private readonly IApiClient _apiClient;
    private readonly IServiceCache _cache;

    public ApiProductionRunSupplyStatusService(IApiClient apiClient, IServiceCache cache)
    {
        _apiClient = apiClient;
        _cache = cache;
    }

    public async Task<List<ProductionRunSupplyStatus>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var cached = await GetAllCachedAsync(includes, includeDeleted);
        // The copy protects the shared cached list from changes made by callers.
        return cached.ToList();
    }

    private async Task<List<ProductionRunSupplyStatus>> GetAllCachedAsync(
        string[]? includes = null,
        bool includeDeleted = false)
    {
        var key = _cache.BuildCacheKey<ProductionRunSupplyStatus>("GetAll", includes, includeDeleted);
        return await _cache.GetOrCreateAsync(
                   key,
                   null,
                   async ct => await _apiClient.Hub.ProductionRunSupplyStatus_GetAllAsync(includes, includeDeleted).ConfigureAwait(false)
                         ?? new List<ProductionRunSupplyStatus>(),
                   CancellationToken.None)
               .ConfigureAwait(false);
    }

}
