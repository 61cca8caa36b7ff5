/*
 * Gives TerminalType records the shared database service behaviour, passing the context,
 * repository and entity event store to the base class, with nothing added.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTerminalTypeService : DBBaseEntityService<TerminalType>, ITerminalTypeService
{
    public DBTerminalTypeService(
        AppDbContext dbContext,
        IRepository<TerminalType> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
