/*
 * Gives TerminalTemplate records the shared database service behaviour, passing the context,
 * repository and entity event store to the base class and adding nothing more.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTerminalTemplateService : DBBaseEntityService<TerminalTemplate>, ITerminalTemplateService
{
    public DBTerminalTemplateService(
        AppDbContext dbContext,
        IRepository<TerminalTemplate> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
