/*
 * Gives UOMCategory records the shared database service behaviour, passing the context, repository
 * and entity event store to the base class, adding nothing.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBUOMCategoryService : DBBaseEntityService<UOMCategory>, IUOMCategoryService
{
    public DBUOMCategoryService(
        AppDbContext dbContext,
        IRepository<UOMCategory> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }
}
