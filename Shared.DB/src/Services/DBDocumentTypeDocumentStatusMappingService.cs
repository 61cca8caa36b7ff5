/*
 * Gives mappings between document types and document statuses the shared base service's entity
 * operations, and adds a query for the mappings of one document type.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBDocumentTypeDocumentStatusMappingService : DBBaseEntityService<DocumentTypeDocumentStatusMapping>, IDocumentTypeDocumentStatusMappingService
{
    public DBDocumentTypeDocumentStatusMappingService(
        AppDbContext dbContext,
        IRepository<DocumentTypeDocumentStatusMapping> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    /// <summary>
    /// Selects mappings by DocumentTypeId through the repository's GetByAsync and passes the
    /// include paths straight through.
    /// </summary>
    public Task<List<DocumentTypeDocumentStatusMapping>> GetByDocumentTypeIdAsync(Guid documentTypeId, string[]? includes = null)
        => _repository.GetByAsync(e => e.DocumentTypeId, documentTypeId, includes);
}
