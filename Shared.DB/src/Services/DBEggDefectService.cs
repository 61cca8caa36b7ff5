/*
 * Egg defects get the shared base service's entity operations over the injected context,
 * repository and event store, and nothing more.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBEggDefectService : DBBaseEntityService<EggDefect>, IEggDefectService
{
    public DBEggDefectService(
        AppDbContext dbContext,
        IRepository<EggDefect> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
