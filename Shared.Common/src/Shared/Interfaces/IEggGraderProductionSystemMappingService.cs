/*
 * Defines the contract for mappings between egg graders and egg production systems: listing,
 * listing of changes since a time, lookup by id or by egg grader, and add, update and delete.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface IEggGraderProductionSystemMappingService
{
    Task<List<EggGraderProductionSystemMapping>> GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<EggGraderProductionSystemMapping>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<EggGraderProductionSystemMapping?> FindByIdAsync(Guid id, string[]? includes = null);

    /// <summary>
    /// Takes an egg grader id and returns every mapping listed for it as a list.
    /// </summary>
    Task<List<EggGraderProductionSystemMapping>> GetByEggGraderIdAsync(Guid eggGraderId, string[]? includes = null);

    Task<EggGraderProductionSystemMapping> AddAsync(EggGraderProductionSystemMapping eggGraderProductionSystemMapping);

    Task<EggGraderProductionSystemMapping> UpdateAsync(EggGraderProductionSystemMapping eggGraderProductionSystemMapping);

    /// <summary>
    /// DeleteAsync reports its outcome as a bool instead of returning the mapping.
    /// </summary>
    Task<bool> DeleteAsync(EggGraderProductionSystemMapping eggGraderProductionSystemMapping);
}
