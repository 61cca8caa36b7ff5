/*
 * Adds to the generic repository a GetAllAsync that narrows mappings by a
 * ProductHandlingUnitTypeMappingFilter.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;

namespace Shared.DB.Interfaces;

public interface IProductHandlingUnitTypeMappingRepository : IRepository<ProductHandlingUnitTypeMapping>
{
    Task<List<ProductHandlingUnitTypeMapping>> GetAllAsync(ProductHandlingUnitTypeMappingFilter? filter = null, string[]? includes = null, bool includeDeleted = false);
}
