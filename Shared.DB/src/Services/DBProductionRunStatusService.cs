using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// Serves ProductionRunStatus through the shared DBBaseEntityService logic and adds no members of
/// its own.
/// </summary>
public class DBProductionRunStatusService : DBBaseEntityService<ProductionRunStatus>, IProductionRunStatusService
{
    public DBProductionRunStatusService(
        AppDbContext dbContext,
        IRepository<ProductionRunStatus> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
