using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// Location types need nothing beyond what the shared entity service base provides.
/// </summary>
public class DBLocationTypeService : DBBaseEntityService<LocationType>, ILocationTypeService
{
    public DBLocationTypeService(
        AppDbContext dbContext,
        IRepository<LocationType> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
