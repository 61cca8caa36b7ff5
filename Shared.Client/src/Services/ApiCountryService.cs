/*
 * Serves countries from the service cache, which is filled by one hub call for each combination of
 * includes and includeDeleted. Both public methods read through GetAllCachedAsync, so repeated
 * lookups reuse the same list.
 */
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiCountryService : ICountryService
{
	private readonly IApiClient _apiClient;
	private readonly IServiceCache _cache;

	public ApiCountryService(IApiClient apiClient, IServiceCache cache)
	{
		_apiClient = apiClient;
		_cache = cache;
	}

	public async Task<List<Country>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
	{
		var list = await GetAllCachedAsync(includes, includeDeleted);
		return list.ToList(); // return a copy to avoid mutating the cached list
	}

	public async Task<Country?> FindByIso2Async(string iso2, string[]? includes = null)
	{
		var countries = await GetAllCachedAsync(includes);
		// Matches Iso2 with ordinal, case-sensitive equality and returns null when nothing
		// matches. It shares the cache entry that GetAllAsync uses for the same includes with
		// includeDeleted false.
		return countries.FirstOrDefault(country => country.Iso2 == iso2);
	}

	/// <summary>
	/// Fetches all countries from the API through the service cache.
	/// </summary>
	private async Task<List<Country>> GetAllCachedAsync(string[]? includes = null, bool includeDeleted = false)
	{
		var cacheKey = _cache.BuildCacheKey<Country>("GetAll", includes, includeDeleted);
		// A null hub result is cached as an empty list, so the factory never yields null.
		return await _cache.GetOrCreateAsync(
			cacheKey,
			null,
			async _ => await _apiClient.Hub.Country_GetAllAsync(includes, includeDeleted).ConfigureAwait(false) ?? [],
			CancellationToken.None).ConfigureAwait(false);
	}
}
