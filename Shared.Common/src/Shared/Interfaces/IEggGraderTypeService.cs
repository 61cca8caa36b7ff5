/*
 * Gives read-only access to egg grader types: listing, listing of those changed since a time, and
 * lookup by id.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface IEggGraderTypeService
{
    Task<List<EggGraderType>> GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<EggGraderType>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<EggGraderType?> FindByIdAsync(Guid id, string[]? includes = null);
}
