using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBActivityStatusService : DBBaseEntityService<ActivityStatus>, IActivityStatusService
{
    public DBActivityStatusService(
        AppDbContext dbContext,
        IRepository<ActivityStatus> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
