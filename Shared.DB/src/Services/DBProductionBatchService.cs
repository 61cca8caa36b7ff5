/*
 * Lists production batches through the shared base entity service, optionally with deleted ones,
 * narrowed by production run and by production state through one filter expression.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using System.Linq.Expressions;

namespace Shared.DB.Services;

public class DBProductionBatchService : DBBaseEntityService<ProductionBatch>, IProductionBatchService
{
    public DBProductionBatchService(
        AppDbContext dbContext,
        IRepository<ProductionBatch> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<List<ProductionBatch>> GetAllAsync(ProductionBatchFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetAllAsync(includes, includeDeleted, Where(filter));

    /// <summary>
    /// A null filter or a null field drops that condition. With both ids set, a batch must belong
    /// to that run and be in that state.
    /// </summary>
    private static Expression<Func<ProductionBatch, bool>> Where(ProductionBatchFilter? filter)
        => b => (filter == null || filter.ProductionRunId == null || b.ProductionRunId == filter.ProductionRunId)
            && (filter == null || filter.ProductionStateId == null || b.ProductionStateId == filter.ProductionStateId);
}
