/*
 * Serves suppliers through the shared base entity service. It finds one supplier by code and lists
 * suppliers, whole or paginated with a search text, narrowed by active flag and country through
 * one filter expression.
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

public class DBSupplierService : DBBaseEntityService<Supplier>, ISupplierService
{
    public DBSupplierService(
        AppDbContext dbContext,
        IRepository<Supplier> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<Supplier?> FindByCodeAsync(string code, string[]? includes = null)
        => _repository.FindByAsync(e => e.Code, code, includes);

    public Task<List<Supplier>> GetAllAsync(SupplierFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetAllAsync(includes, includeDeleted, Where(filter));

    public Task<PaginatedResult<Supplier>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, SupplierFilter? supplierFilter = null, string[]? includes = null)
        => _repository.GetPaginatedAsync(pageNumber, pageSize, search, includes, Where(supplierFilter));

    public async Task<Result<Supplier>> SaveAsync2(Supplier supplier)
    {
        // Wraps SaveAsync in a Result that is always Ok; a failing save surfaces as an exception,
        // not as a failed Result.
        return new Result<Supplier> { Ok = true, Value = await SaveAsync(supplier) };
    }

    /// <summary>
    /// Each null filter field drops its condition. Active false keeps only inactive suppliers,
    /// while null keeps both.
    /// </summary>
    private static Expression<Func<Supplier, bool>> Where(SupplierFilter? filter)
        => s => (filter == null || filter.Active == null || s.Active == filter.Active)
            && (filter == null || filter.CountryId == null || s.CountryId == filter.CountryId);
}
