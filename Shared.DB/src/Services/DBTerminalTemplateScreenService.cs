/*
 * Gives TerminalTemplateScreen records the shared database service behaviour, passing the context,
 * repository and entity event store straight to the base class and adding nothing of its own.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTerminalTemplateScreenService : DBBaseEntityService<TerminalTemplateScreen>, ITerminalTemplateScreenService
{
    public DBTerminalTemplateScreenService(
        AppDbContext dbContext,
        IRepository<TerminalTemplateScreen> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
