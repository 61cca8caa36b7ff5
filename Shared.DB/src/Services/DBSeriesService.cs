/*
 * Serves series through the shared base entity service and adds a lookup of one series by its Code
 * through the repository, with optional related data to include.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBSeriesService : DBBaseEntityService<Series>, ISeriesService
{
    public DBSeriesService(
        AppDbContext dbContext,
        IRepository<Series> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<Series?> FindByCodeAsync(string code, string[]? includes = null)
        => _repository.FindByAsync(e => e.Code, code, includes);
}
