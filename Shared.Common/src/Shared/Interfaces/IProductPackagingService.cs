/*
 * Lists all product packagings, optionally including deleted ones.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface IProductPackagingService
{
    Task<List<ProductPackaging>> GetAllAsync(string[]? includes = null, bool includeDeleted = false);
}
