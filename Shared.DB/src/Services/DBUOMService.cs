/*
 * Database service for units of measure that narrows every list, page and first, last, next or
 * previous query by an optional unit category filter. Each of those methods builds the same
 * predicate through Where and passes it to the matching repository call, so a null filter, or one
 * without UOMCategoryId, matches every unit. GetSystemBaseUnitAsync looks up the unit flagged as
 * the system base unit.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.ValueObjects;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using System.Linq.Expressions;

namespace Shared.DB.Services;

public class DBUOMService : DBBaseEntityService<UOM>, IUOMService
{
    public DBUOMService(
        AppDbContext dbContext,
        IRepository<UOM> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<List<UOM>> GetAllAsync(UomFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetAllAsync(includes, includeDeleted, Where(filter));

    public Task<PaginatedResult<UOM>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, UomFilter? filter = null, string[]? includes = null)
        => _repository.GetPaginatedAsync(pageNumber, pageSize, search, includes, Where(filter));

    /// <summary>
    /// FirstAsync throws when no unit is flagged IsSystemBaseUnit instead of answering null; with
    /// several flagged, no ordering here fixes which one comes back.
    /// </summary>
    public Task<UOM> GetSystemBaseUnitAsync(string[]? includes = null)
        => _repository.Query(includes).FirstAsync(u => u.IsSystemBaseUnit);

    public Task<UOM?> GetFirstAsync(UomFilter? filter = null, List<OrderCriterion<UOM>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetFirstAsync(orderCriteria, includes, Where(filter));

    public Task<UOM?> GetLastAsync(UomFilter? filter = null, List<OrderCriterion<UOM>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetLastAsync(orderCriteria, includes, Where(filter));

    public Task<UOM?> GetNextAsync(Guid currentId, UomFilter? filter = null, List<OrderCriterion<UOM>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetNextAsync(currentId, orderCriteria, includes, Where(filter));

    public Task<UOM?> GetPreviousAsync(Guid currentId, UomFilter? filter = null, List<OrderCriterion<UOM>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetPreviousAsync(currentId, orderCriteria, includes, Where(filter));

    /// <summary>
    /// The null checks are part of the expression itself: with filter null or UOMCategoryId null
    /// the predicate is true for every unit, and with UOMCategoryId set to some category X only
    /// units of X remain.
    /// </summary>
    private static Expression<Func<UOM, bool>> Where(UomFilter? filter)
        => u => (filter == null || filter.UOMCategoryId == null || u.UOMCategoryId == filter.UOMCategoryId);
}
