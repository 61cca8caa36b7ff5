using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBCompanyService : DBBaseEntityService<Company>, ICompanyService
{
    public DBCompanyService(
        AppDbContext dbContext,
        IRepository<Company> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<Company?> GetAsync()
        => _repository.Query().FirstOrDefaultAsync();
}
