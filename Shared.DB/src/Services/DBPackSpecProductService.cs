/*
 * Gives pack spec products the shared base service's entity operations and adds a query for all
 * pack spec products of one product.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBPackSpecProductService : DBBaseEntityService<PackSpecProduct>, IPackSpecProductService
{
    public DBPackSpecProductService(
        AppDbContext dbContext,
        IRepository<PackSpecProduct> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    /// <summary>
    /// Matches by ProductId through the repository's GetByAsync and passes the include paths
    /// through.
    /// </summary>
    public Task<List<PackSpecProduct>> GetByProductIdAsync(Guid productId, string[]? includes = null)
        => _repository.GetByAsync(e => e.ProductId, productId, includes);
}
