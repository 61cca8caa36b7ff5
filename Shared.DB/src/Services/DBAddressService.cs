using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBAddressService : DBBaseEntityService<Address>, IAddressService
{
    public DBAddressService(
        AppDbContext dbContext,
        IRepository<Address> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
