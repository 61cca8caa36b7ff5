/*
 * Gives document statuses the shared base service's entity operations, built on the injected
 * context, repository and event store, and adds a lookup of one status by its Code, whose result
 * may be null.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBDocumentStatusService : DBBaseEntityService<DocumentStatus>, IDocumentStatusService
{
    public DBDocumentStatusService(
        AppDbContext dbContext,
        IRepository<DocumentStatus> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<DocumentStatus?> FindByCodeAsync(string code, string[]? includes = null)
        => _repository.FindByAsync(e => e.Code, code, includes);
}
