using Microsoft.Extensions.Caching.Memory;
using Shared.Interfaces;

namespace Shared.Client.Services;

/// <summary>
/// Caches what the client services load in memory; concurrent callers of one key share one load,
/// and a failed load is not kept.
/// </summary>
public class ServiceCache(IMemoryCache memoryCache) : IServiceCache
{
    public string BuildCacheKey<T>(string operation, string[]? includes, bool includeDeleted)
        => $"{typeof(T).FullName}:{operation}:{string.Join(',', (includes ?? []).Order())}:{includeDeleted}";

    public async Task<T> GetOrCreateAsync<T>(string key, MemoryCacheEntryOptions? options = null, Func<CancellationToken, Task<T>> function = null!, CancellationToken cancellationToken = default)
    {
        var load = memoryCache.GetOrCreate(key, entry =>
        {
            if (options is not null)
                entry.SetOptions(options);
            return new Lazy<Task<T>>(() => function(cancellationToken));
        })!;

        try
        {
            return await load.Value;
        }
        catch
        {
            memoryCache.Remove(key);
            throw;
        }
    }
}
