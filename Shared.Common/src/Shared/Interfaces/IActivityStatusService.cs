/*
 * Lists activity statuses, with optional includes and optionally deleted ones.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface IActivityStatusService
{
    Task<List<ActivityStatus>> GetAllAsync(string[]? includes = null, bool includeDeleted = false);
}
