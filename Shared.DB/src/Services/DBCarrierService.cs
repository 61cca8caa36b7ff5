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

public class DBCarrierService : DBBaseEntityService<Carrier>, ICarrierService
{
    public DBCarrierService(
        AppDbContext dbContext,
        IRepository<Carrier> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<Carrier?> FindByCodeAsync(string code, string[]? includes = null)
        => _repository.FindByAsync(e => e.Code, code, includes);

    public Task<Carrier?> FindByVatNumberAsync(string vatNumber, string[]? includes = null)
        => _repository.FindByAsync(e => e.VatNumber, vatNumber, includes);

    public Task<List<Carrier>> GetAllAsync(CarrierFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetAllAsync(includes, includeDeleted, Where(filter));

    public Task<PaginatedResult<Carrier>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, CarrierFilter? filter = null, string[]? includes = null)
        => _repository.GetPaginatedAsync(pageNumber, pageSize, search, includes, Where(filter));

    public Task<PaginatedResult<Carrier>> GetPaginated2Async(int pageNumber, int pageSize, string? search = null, List<OrderCriterion<Carrier>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetPaginatedAsync(pageNumber, pageSize, search, includes, null, orderCriteria);

    private static Expression<Func<Carrier, bool>> Where(CarrierFilter? filter)
        => c => (filter == null || filter.Active == null || c.Active == filter.Active);
}
