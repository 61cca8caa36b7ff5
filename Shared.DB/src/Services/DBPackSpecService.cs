/*
 * Gives pack specs the shared base service's entity operations over the injected context,
 * repository and event store, and adds a lookup of one pack spec by its Code through the
 * repository's FindByAsync.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBPackSpecService : DBBaseEntityService<PackSpec>, IPackSpecService
{
    public DBPackSpecService(
        AppDbContext dbContext,
        IRepository<PackSpec> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<PackSpec> FindByCodeAsync(string code, string[]? includes = null)
        => _repository.FindByAsync(e => e.Code, code, includes);
}
