/*
 * Exposes ProductPackagingType rows through the shared base entity service, passing the context,
 * repository and event store on unchanged and adding no members of its own.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBProductPackagingTypeService : DBBaseEntityService<ProductPackagingType>, IProductPackagingTypeService
{
    public DBProductPackagingTypeService(
        AppDbContext dbContext,
        IRepository<ProductPackagingType> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
