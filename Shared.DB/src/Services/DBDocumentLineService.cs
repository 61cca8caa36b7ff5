using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBDocumentLineService : DBBaseEntityService<DocumentLine>, IDocumentLineService
{
    public DBDocumentLineService(
        AppDbContext dbContext,
        IRepository<DocumentLine> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public async Task<List<DocumentLine>> GetByDocumentIdAsync(Guid documentId, string[]? includes = null)
        => (await _repository.GetByAsync(l => l.DocumentId, documentId, includes)).OrderBy(l => l.LineNumber).ToList();
}
