using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// Serves ProductionState through the shared DBBaseEntityService logic and adds no members of its
/// own.
/// </summary>
public class DBProductionStateService : DBBaseEntityService<ProductionState>, IProductionStateService
{
    public DBProductionStateService(
        AppDbContext dbContext,
        IRepository<ProductionState> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
