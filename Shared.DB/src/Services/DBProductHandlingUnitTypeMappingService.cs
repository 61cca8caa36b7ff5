/*
 * Serves product-to-handling-unit-type mappings by handing the context, repository and event store
 * to the base service, and adds a filtered list query that forwards to the mapping repository.
 */
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Interfaces;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBProductHandlingUnitTypeMappingService : DBBaseEntityService<ProductHandlingUnitTypeMapping>, IProductHandlingUnitTypeMappingService
{
    private readonly IProductHandlingUnitTypeMappingRepository _productHandlingUnitTypeMappingRepository;

    public DBProductHandlingUnitTypeMappingService(
        Data.DbContexts.AppDbContext dbContext,
        IProductHandlingUnitTypeMappingRepository repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
        // Keeps the repository under its mapping-specific interface, which the filtered
        // GetAllAsync below calls.
        _productHandlingUnitTypeMappingRepository = repository;
    }

    public async Task<List<ProductHandlingUnitTypeMapping>> GetAllAsync(ProductHandlingUnitTypeMappingFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        // Passes all arguments through unchanged, nulls included, so the repository decides
        // filtering, includes and deleted rows.
        return await _productHandlingUnitTypeMappingRepository.GetAllAsync(filter, includes, includeDeleted);
    }
}
