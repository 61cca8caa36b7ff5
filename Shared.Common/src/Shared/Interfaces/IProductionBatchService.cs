/*
 * Finds a production batch by id, saves one, and lists batches under an optional
 * ProductionBatchFilter.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;

namespace Shared.Interfaces;

public interface IProductionBatchService
{
    Task<ProductionBatch> FindByIdAsync(Guid id, string[]? includes = null);

    Task<ProductionBatch> SaveAsync(ProductionBatch productionBatch);

    Task<List<ProductionBatch>> GetAllAsync(ProductionBatchFilter? filter = null, string[]? includes = null, bool includeDeleted = false);
}
