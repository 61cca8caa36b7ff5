/*
 * Gives TerminalState records the shared database service behaviour, passing the context,
 * repository and entity event store to the base class and adding nothing more.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTerminalStateService : DBBaseEntityService<TerminalState>, ITerminalStateService
{
    public DBTerminalStateService(
        AppDbContext dbContext,
        IRepository<TerminalState> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
