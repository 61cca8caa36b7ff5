/*
 * Handling unit types get the shared base service's entity operations over the injected context,
 * repository and event store, and nothing more.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBHandlingUnitTypeService : DBBaseEntityService<HandlingUnitType>, IHandlingUnitTypeService
{
    public DBHandlingUnitTypeService(
        AppDbContext dbContext,
        IRepository<HandlingUnitType> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
