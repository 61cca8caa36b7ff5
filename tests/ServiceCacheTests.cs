/*
 * Checks ServiceCache keying and failure handling over a MemoryCache. A key from BuildCacheKey
 * reflects the method name, the includes and the includeDeleted flag. So each distinct combination
 * loads on its own, while a repeated key returns the same cached list.
 */
using Microsoft.Extensions.Caching.Memory;
using Shared.Client.Services;
using Shared.Common.Entities;

namespace Tests;

public class ServiceCacheTests
{
    [Fact]
    public async Task A_key_loads_once_and_other_includes_or_includeDeleted_load_again()
    {
        var cache = new ServiceCache(new MemoryCache(new MemoryCacheOptions()));
        int loads = 0;
        // Every factory call increments loads and returns a new list, so the count shows how many
        // times the cache actually loaded.
        Task<List<Country>> Load(string[]? includes, bool includeDeleted)
            => cache.GetOrCreateAsync(cache.BuildCacheKey<Country>("GetAll", includes, includeDeleted),
                function: _ => Task.FromResult(new List<Country> { new() { Iso2 = $"{++loads}" } }));

        var first = await Load(null, false);
        var again = await Load(null, false);
        await Load(["Addresses"], false);
        await Load(null, true);

        Assert.Same(first, again);
        // Three distinct keys, (none, false), (Addresses, false) and (none, true), give three
        // loads. The repeated first key loads nothing.
        Assert.Equal(3, loads);
    }

    [Fact]
    public async Task A_failed_load_is_not_kept()
    {
        var cache = new ServiceCache(new MemoryCache(new MemoryCacheOptions()));
        var key = cache.BuildCacheKey<Country>("GetAll", null, false);

        // The factory's exception reaches the caller.
        await Assert.ThrowsAsync<InvalidOperationException>(() => cache.GetOrCreateAsync<int>(key, function: _ => throw new InvalidOperationException()));

        // The failure left no entry under the key, so the next call runs its factory and gets 7.
        Assert.Equal(7, await cache.GetOrCreateAsync(key, function: _ => Task.FromResult(7)));
    }
}
