using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// Serves ProductionRunSupplyStatus through the shared DBBaseEntityService logic and adds no
/// members of its own.
/// </summary>
public class DBProductionRunSupplyStatusService : DBBaseEntityService<ProductionRunSupplyStatus>, IProductionRunSupplyStatusService
{
    public DBProductionRunSupplyStatusService(
        AppDbContext dbContext,
        IRepository<ProductionRunSupplyStatus> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
