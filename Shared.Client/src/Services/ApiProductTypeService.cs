/*
 * Serves the list of product types from a shared service cache and goes to the remote hub only
 * when no entry exists for the given includes and include-deleted combination.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiProductTypeService : IProductTypeService
{
    private readonly IApiClient _apiClient;
    private readonly IServiceCache _cache;

    public ApiProductTypeService(IApiClient apiClient, IServiceCache cache)
    {
        _apiClient = apiClient;
        _cache = cache;
    }

    public async Task<List<ProductType>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var cached = await GetAllCachedAsync(includes, includeDeleted);
        // ToList copies the cached list, so a caller can change its result without altering the
        // entry other callers receive.
        return cached.ToList();
    }

    private async Task<List<ProductType>> GetAllCachedAsync(
        string[]? includes = null,
        bool includeDeleted = false)
    {
        var key = _cache.BuildCacheKey<ProductType>("GetAll", includes, includeDeleted);
        return await _cache.GetOrCreateAsync(
                   key,
                   null,
                   async ct => await _apiClient.Hub.ProductType_GetAllAsync(includes, includeDeleted).ConfigureAwait(false)
                         ?? new List<ProductType>(),
                   CancellationToken.None)
               .ConfigureAwait(false);
    }

}
