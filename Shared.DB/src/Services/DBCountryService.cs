using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBCountryService : DBBaseEntityService<Country>, ICountryService
{
    public DBCountryService(
        AppDbContext dbContext,
        IRepository<Country> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<Country?> FindByIso2Async(string iso2, string[]? includes = null)
        => _repository.FindByAsync(e => e.Iso2, iso2, includes);
}
