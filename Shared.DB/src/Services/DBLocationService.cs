/*
 * Gives locations the shared base service's entity operations, plus reads by egg grader, by filter
 * and by page. The filtered and paged reads share one predicate built by the private Where.
 */
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using System.Linq.Expressions;

namespace Shared.DB.Services;

public class DBLocationService : DBBaseEntityService<Location>, ILocationService
{
    public DBLocationService(
        AppDbContext dbContext,
        IRepository<Location> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    /// <summary>
    /// Selects by EggGraderId alone, with no other condition.
    /// </summary>
    public Task<List<Location>?> GetVirtualForEggGraderAsync(Guid eggGraderId, string[]? includes = null)
        => _repository.GetByAsync(e => e.EggGraderId, eggGraderId, includes);

    public Task<List<Location>?> GetAllAsync(LocationFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetAllAsync(includes, includeDeleted, Where(filter));

    /// <summary>
    /// Search and paging are handled by the repository's GetPaginatedAsync, and the filter
    /// predicate is passed in alongside them.
    /// </summary>
    public Task<PaginatedResult<Location>?> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, LocationFilter? filter = null, string[]? includes = null)
        => _repository.GetPaginatedAsync(pageNumber, pageSize, search, includes, Where(filter));

    /// <summary>
    /// A null filter or field drops that condition. ReceivesEggs null matches locations either way,
    /// while true or false keeps only the locations with that value.
    /// </summary>
    private static Expression<Func<Location, bool>> Where(LocationFilter? filter)
        => l => (filter == null || filter.LocationTypeId == null || l.LocationTypeId == filter.LocationTypeId)
            && (filter == null || filter.ReceivesEggs == null || l.ReceivesEggs == filter.ReceivesEggs);
}
