/*
 * Defines the contract for mappings between products and handling unit types: filtered listing,
 * paging with optional search, listing of changes since a time, lookup by id, and add, update and
 * delete.
 */
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Filters;

namespace Shared.Interfaces;

public interface IProductHandlingUnitTypeMappingService
{
    /// <summary>
    /// The ProductHandlingUnitTypeMappingFilter applies only here; paging takes free search text
    /// instead.
    /// </summary>
    Task<List<ProductHandlingUnitTypeMapping>> GetAllAsync(ProductHandlingUnitTypeMappingFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<ProductHandlingUnitTypeMapping>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<List<ProductHandlingUnitTypeMapping>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<ProductHandlingUnitTypeMapping> FindByIdAsync(Guid id, string[]? includes = null);

    Task<ProductHandlingUnitTypeMapping> AddAsync(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping);

    Task<ProductHandlingUnitTypeMapping> UpdateAsync(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping);

    /// <summary>
    /// Deletion reports its outcome as a bool rather than returning the mapping.
    /// </summary>
    Task<bool> DeleteAsync(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping);
}
