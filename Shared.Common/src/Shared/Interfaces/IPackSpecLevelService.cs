/*
 * Lists all pack spec levels, optionally including deleted ones.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface IPackSpecLevelService
{
    Task<List<PackSpecLevel>> GetAllAsync(string[]? includes = null, bool includeDeleted = false);
}
