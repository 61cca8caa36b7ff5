/*
 * Gives mappings between products and egg sizes the shared base service's entity operations, plus
 * a filtered list and a list for one product.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using System.Linq.Expressions;

namespace Shared.DB.Services;

public class DBProductEggSizeMappingService : DBBaseEntityService<ProductEggSizeMapping>, IProductEggSizeMappingService
{
    public DBProductEggSizeMappingService(
        AppDbContext dbContext,
        IRepository<ProductEggSizeMapping> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    /// <summary>
    /// includeDeleted and the include paths go to the repository together with the predicate built
    /// by Where.
    /// </summary>
    public Task<List<ProductEggSizeMapping>> GetAllAsync(ProductEggSizeMappingFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetAllAsync(includes, includeDeleted, Where(filter));

    public Task<List<ProductEggSizeMapping>> GetByProductIdAsync(Guid productId, string[]? includes = null)
        => _repository.GetByAsync(e => e.ProductId, productId, includes);

    /// <summary>
    /// A null filter or field drops that condition. A filter with only EggSizeId set returns that
    /// size's mappings for every product, and with both fields set, just the mappings of that
    /// product and size.
    /// </summary>
    private static Expression<Func<ProductEggSizeMapping, bool>> Where(ProductEggSizeMappingFilter? filter)
        => m => (filter == null || filter.ProductId == null || m.ProductId == filter.ProductId)
            && (filter == null || filter.EggSizeId == null || m.EggSizeId == filter.EggSizeId);
}
