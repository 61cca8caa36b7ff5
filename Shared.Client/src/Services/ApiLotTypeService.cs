/*
 * Serves lot types from a cache that the injected service cache fills from the API hub on first
 * use, so lookups by id and full listings reuse one fetched list. GetUpdatedSinceAsync is the only
 * read that always goes to the hub.
 */
namespace Shared.Client.Services;

public class ApiLotTypeService : Shared.Interfaces.ILotTypeService
{
    private readonly Shared.Client.Interfaces.IApiClient _apiClient;
    private readonly Shared.Interfaces.IServiceCache _cache;

    public ApiLotTypeService(Shared.Client.Interfaces.IApiClient apiClient, Shared.Interfaces.IServiceCache cache)
    {
        _apiClient = apiClient;
        _cache = cache;
    }

    public async System.Threading.Tasks.Task<Shared.Common.Entities.LotType> FindByIdAsync(System.Guid id, string[]? includes = null)
    {
        // Searches the cached list with deleted entries left out, so a deleted lot type is not
        // found here; when nothing matches, FirstOrDefault yields the default value.
        return (await this.GetAllCachedAsync(includes))
            .FirstOrDefault(lotType => lotType.Id == id);
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.LotType>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        // ToList builds a new list, so a caller that changes the result leaves the cached list
        // untouched.
        return (await this.GetAllCachedAsync(includes, includeDeleted)).ToList();
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.LotType>> GetUpdatedSinceAsync(System.DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        return await this._apiClient.Hub.LotType_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
    }
    
    private async System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.LotType>> GetAllCachedAsync(string[]? includes = null, bool includeDeleted = false)
    {
        // Each includes and includeDeleted combination gets its own key, so includeDeleted false
        // and true are cached as separate entries.
        var cacheKey = _cache.BuildCacheKey<Shared.Common.Entities.LotType>("GetAll", includes, includeDeleted);
        
        return await _cache.GetOrCreateAsync(
            cacheKey,
            function: async _ =>
            {
                var result = await this._apiClient.Hub.LotType_GetAllAsync(includes, includeDeleted).ConfigureAwait(false);
                // A null hub reply becomes an empty list, so callers never get null.
                return result ?? new System.Collections.Generic.List<Shared.Common.Entities.LotType>();
            }).ConfigureAwait(false);
    }
}
