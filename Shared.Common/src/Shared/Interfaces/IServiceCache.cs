using Microsoft.Extensions.Caching.Memory;

namespace Shared.Interfaces;

/// <summary>
/// Caches what a client service loads, by a key built from the operation and its arguments.
/// </summary>
public interface IServiceCache
{
    string BuildCacheKey<T>(string operation, string[]? includes, bool includeDeleted);

    /// <summary>
    /// Returns the cached value of the key, or runs function once and caches what it gives.
    /// </summary>
    Task<T> GetOrCreateAsync<T>(string key, MemoryCacheEntryOptions? options = null, Func<CancellationToken, Task<T>> function = null!, CancellationToken cancellationToken = default);
}
