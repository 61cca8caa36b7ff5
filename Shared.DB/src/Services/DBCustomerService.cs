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

public class DBCustomerService : DBBaseEntityService<Customer>, ICustomerService
{
    public DBCustomerService(
        AppDbContext dbContext,
        IRepository<Customer> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<Customer?> FindByCodeAsync(string code, string[]? includes = null)
        => _repository.FindByAsync(e => e.Code, code, includes);

    public Task<Customer?> FindByVatNumberAsync(string vatNumber, string[]? includes = null)
        => _repository.FindByAsync(e => e.VatNumber, vatNumber, includes);

    public Task<List<Customer>> GetAllAsync(CustomerFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetAllAsync(includes, includeDeleted, Where(filter));

    public Task<PaginatedResult<Customer>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, CustomerFilter? filter = null, string[]? includes = null)
        => _repository.GetPaginatedAsync(pageNumber, pageSize, search, includes, Where(filter));

    public Task<PaginatedResult<Customer>> GetPaginated2Async(int pageNumber, int pageSize, string? search = null, List<OrderCriterion<Customer>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetPaginatedAsync(pageNumber, pageSize, search, includes, null, orderCriteria);

    private static Expression<Func<Customer, bool>> Where(CustomerFilter? filter)
        => c => (filter == null || filter.Active == null || c.Active == filter.Active)
            && (filter == null || filter.CountryId == null || c.CountryId == filter.CountryId);
}
