/*
 * Narrows product and handling unit type mappings by an optional filter, through the generic
 * GetAllAsync.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;

namespace Shared.DB.Repositories;

public class ProductHandlingUnitTypeMappingRepository(AppDbContext dbContext) : Repository<ProductHandlingUnitTypeMapping>(dbContext), IProductHandlingUnitTypeMappingRepository
{
    /// <summary>
    /// Each filter field narrows only when it is set. With ProductId set and HandlingUnitTypeId
    /// null, the method returns every mapping of that product; a null filter returns all mappings,
    /// with deleted ones only when includeDeleted is true.
    /// </summary>
    public Task<List<ProductHandlingUnitTypeMapping>> GetAllAsync(ProductHandlingUnitTypeMappingFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        => GetAllAsync(includes, includeDeleted, m =>
            (filter == null || filter.ProductId == null || m.ProductId == filter.ProductId)
            && (filter == null || filter.HandlingUnitTypeId == null || m.HandlingUnitTypeId == filter.HandlingUnitTypeId));
}
