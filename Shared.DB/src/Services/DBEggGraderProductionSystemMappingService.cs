/*
 * Gives mappings between egg graders and production systems the shared base service's entity
 * operations, and adds a query for all mappings of one grader.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBEggGraderProductionSystemMappingService : DBBaseEntityService<EggGraderProductionSystemMapping>, IEggGraderProductionSystemMappingService
{
    public DBEggGraderProductionSystemMappingService(
        AppDbContext dbContext,
        IRepository<EggGraderProductionSystemMapping> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    /// <summary>
    /// Selects mappings by EggGraderId through the repository's GetByAsync and passes the include
    /// paths through unchanged.
    /// </summary>
    public Task<List<EggGraderProductionSystemMapping>> GetByEggGraderIdAsync(Guid eggGraderId, string[]? includes = null)
        => _repository.GetByAsync(e => e.EggGraderId, eggGraderId, includes);
}
