using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBDocumentLineAllocationService : DBBaseEntityService<DocumentLineAllocation>, IDocumentLineAllocationService
{
    public DBDocumentLineAllocationService(
        AppDbContext dbContext,
        IRepository<DocumentLineAllocation> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<List<DocumentLineAllocation>> GetByDocumentLineIdAsync(Guid documentLineId, string[]? includes = null)
        => _repository.GetByAsync(a => a.DocumentLineId, documentLineId, includes);
}
