/*
 * Gives handling units the shared base service's entity operations, plus a lookup by label code,
 * filtered lists, the latest update time and the changes since a time. The three filtered reads
 * build their predicate from one private Where, so a given filter selects the same units in each.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using System.Linq.Expressions;

namespace Shared.DB.Services;

public class DBHandlingUnitService : DBBaseEntityService<HandlingUnit>, IHandlingUnitService
{
    public DBHandlingUnitService(
        AppDbContext dbContext,
        IRepository<HandlingUnit> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    /// <summary>
    /// The label code is matched against HandlingUnitIdentifier.
    /// </summary>
    public Task<HandlingUnit?> FindByLabelCodeAsync(string labelCode, string[]? includes = null)
        => _repository.FindByAsync(e => e.HandlingUnitIdentifier, labelCode, includes);

    public Task<List<HandlingUnit>?> GetAllAsync(HandlingUnitFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetAllAsync(includes, includeDeleted, Where(filter));

    public Task<DateTime?> GetLastUpdatedAtAsync(HandlingUnitFilter? filter = null, bool includeDeleted = false)
        => _repository.GetLastUpdatedAtAsync(includeDeleted, Where(filter));

    public Task<List<HandlingUnit>?> GetUpdatedSinceAsync(DateTime dateTime, HandlingUnitFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetUpdatedSinceAsync(dateTime, includes, includeDeleted, Where(filter));

    /// <summary>
    /// Passing false for includeDeleted leaves deleted units out; Id!.Value assumes each stored
    /// unit has an id.
    /// </summary>
    public Task<List<HandlingUnit>?> GetByIdsAsync(IEnumerable<Guid> ids, string[]? includes = null)
        => _repository.GetAllAsync(includes, false, e => ids.Contains(e.Id!.Value));

    /// <summary>
    /// A null filter, or a null field in it, drops that condition. For example, LocationId set and
    /// HandlingUnitTypeId null returns the units in that location, of any type.
    /// </summary>
    private static Expression<Func<HandlingUnit, bool>> Where(HandlingUnitFilter? filter)
        => h => (filter == null || filter.LocationId == null || h.LocationId == filter.LocationId)
            && (filter == null || filter.HandlingUnitTypeId == null || h.HandlingUnitTypeId == filter.HandlingUnitTypeId);
}
