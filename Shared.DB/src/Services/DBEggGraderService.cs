/*
 * Gives egg graders the shared base service's entity operations and adds a lookup of one grader by
 * its Code, through the repository's FindByAsync, whose result may be null.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBEggGraderService : DBBaseEntityService<EggGrader>, IEggGraderService
{
    public DBEggGraderService(
        AppDbContext dbContext,
        IRepository<EggGrader> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<EggGrader?> FindByCodeAsync(string code, string[]? includes = null)
        => _repository.FindByAsync(e => e.Code, code, includes);
}
