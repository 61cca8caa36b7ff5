// Stand-in for the EF Core second-level cache (the EFCoreSecondLevelCacheInterceptor package, not
// served here): an in-memory cache of query results that ClearAllCachedEntries empties.
using Microsoft.Extensions.Caching.Memory;

namespace EFCoreSecondLevelCacheInterceptor;

public interface IEFCacheServiceProvider
{
    void ClearAllCachedEntries();
}

public class EFMemoryCacheServiceProvider(IMemoryCache memoryCache) : IEFCacheServiceProvider
{
    public void ClearAllCachedEntries()
    {
        if (memoryCache is MemoryCache cache)
            cache.Clear();
    }
}
