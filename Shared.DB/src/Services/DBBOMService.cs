using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBBOMService : DBBaseEntityService<BOM>, IBOMService
{
    public DBBOMService(
        AppDbContext dbContext,
        IRepository<BOM> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<List<BOM>> GetByProductIdAsync(Guid productId, string[]? includes = null)
        => _repository.GetByAsync(e => e.ProductId, productId, includes);
}
