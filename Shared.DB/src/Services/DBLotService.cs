/*
 * Gives lots the shared base service's entity operations, plus reads by ids, by filter and by
 * update time. The filtered reads share one predicate from the private Where, so a filter selects
 * the same lots in each.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using System.Linq.Expressions;

namespace Shared.DB.Services;

public class DBLotService : DBBaseEntityService<Lot>, ILotService
{
    public DBLotService(
        AppDbContext dbContext,
        IRepository<Lot> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    /// <summary>
    /// Passing false for includeDeleted leaves deleted lots out; Id!.Value assumes each stored lot
    /// has an id.
    /// </summary>
    public Task<List<Lot>?> GetByIdsAsync(IEnumerable<Guid> ids, string[]? includes = null)
        => _repository.GetAllAsync(includes, false, e => ids.Contains(e.Id!.Value));

    /// <summary>
    /// Passes false for includeDeleted, unlike the two update-time reads below, which take it as a
    /// parameter.
    /// </summary>
    public Task<List<Lot>?> GetAllAsync(LotFilter? filter = null, string[]? includes = null)
        => _repository.GetAllAsync(includes, false, Where(filter));

    public Task<DateTime?> GetLastUpdatedAtAsync(LotFilter? filter = null, bool includeDeleted = false)
        => _repository.GetLastUpdatedAtAsync(includeDeleted, Where(filter));

    public Task<List<Lot>?> GetUpdatedSinceAsync(DateTime dateTime, LotFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetUpdatedSinceAsync(dateTime, includes, includeDeleted, Where(filter));

    /// <summary>
    /// Each condition applies only when the filter and that field are non-null; for example,
    /// ProductId set and LotTypeId null gives that product's lots of any type.
    /// </summary>
    private static Expression<Func<Lot, bool>> Where(LotFilter? filter)
        => l => (filter == null || filter.ProductId == null || l.ProductId == filter.ProductId)
            && (filter == null || filter.LotTypeId == null || l.LotTypeId == filter.LotTypeId);
}
