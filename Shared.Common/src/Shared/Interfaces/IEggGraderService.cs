/*
 * Defines the asynchronous contract for egg graders: listing, listing of changes since a time,
 * paging with optional search, lookup by id or code, and add, update and delete.
 */
using Shared.Common;
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface IEggGraderService
{
    Task<List<EggGrader>> GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<EggGrader>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<EggGrader>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    /// <summary>
    /// FindByIdAsync and FindByCodeAsync declare nullable results; AddAsync and UpdateAsync do not.
    /// </summary>
    Task<EggGrader?> FindByIdAsync(Guid id, string[]? includes = null);

    Task<EggGrader?> FindByCodeAsync(string code, string[]? includes = null);

    Task<EggGrader> AddAsync(EggGrader eggGrader);

    Task<EggGrader> UpdateAsync(EggGrader eggGrader);

    Task<bool> DeleteAsync(EggGrader eggGrader);
}
