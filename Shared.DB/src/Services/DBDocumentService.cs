using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.ValueObjects;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;
using Shared.DB.Repositories;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// Documents with their lines and allocations. A document is saved whole in one transaction; a
/// new one takes the next number of its series and starts as a draft. Its status moves only to a
/// status its type allows, and each move is kept as a DocumentStatusChange.
/// </summary>
public class DBDocumentService : DBBaseEntityService<Document>, IDocumentService
{
    public const string DraftStatusCode = "draft";

    private static readonly string[] DocumentWithLines = ["DocumentLines.DocumentLineAllocations", "DocumentStatus", "DocumentType", "Series"];

    public DBDocumentService(
        AppDbContext dbContext,
        IRepository<Document> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<List<Document>> GetAllAsync(DocumentFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetAllAsync(includes, includeDeleted, Where(filter));

    public Task<int> GetCountAsync(DocumentFilter? filter = null, bool includeDeleted = false)
        => _repository.CountAsync(includeDeleted, Where(filter));

    /// <summary>
    /// The document first, then the documents that name it as their related document.
    /// </summary>
    public async Task<List<Document>> GetDocumentWithRelatedList(Guid id, string[]? includes = null)
    {
        var document = await _repository.FindByIdAsync(id, includes);
        if (document is null)
            return [];
        return [document, .. await _repository.GetByAsync(d => d.RelatedDocumentId, id, includes)];
    }

    public async Task<DateTime?> GetLastDateAsync(Guid? documentTypeId, Guid? seriesId)
        => await _repository.Query().Where(OfTypeAndSeries(documentTypeId, seriesId)).MaxAsync(d => (DateTime?)d.Date);

    public Task<DateTime?> GetLastUpdatedAtAsync(Guid? seriesId = null, Guid? destinationLocationId = null, bool includeDeleted = false)
        => _repository.GetLastUpdatedAtAsync(includeDeleted, OfSeriesAndDestination(seriesId, destinationLocationId));

    public Task<List<Document>> GetUpdatedSinceAsync(DateTime dateTime, Guid? seriesId, Guid? destinationLocationId = null, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetUpdatedSinceAsync(dateTime, includes, includeDeleted, OfSeriesAndDestination(seriesId, destinationLocationId));

    public Task<Document?> GetFirstAsync(Guid documentTypeId, Guid seriesId, List<OrderCriterion<Document>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetFirstAsync(orderCriteria, includes, OfTypeAndSeries(documentTypeId, seriesId));

    public Task<Document?> GetLastAsync(Guid documentTypeId, Guid seriesId, List<OrderCriterion<Document>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetLastAsync(orderCriteria, includes, OfTypeAndSeries(documentTypeId, seriesId));

    public Task<Document?> GetNextAsync(Guid documentTypeId, Guid seriesId, Guid currentId, List<OrderCriterion<Document>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetNextAsync(currentId, orderCriteria, includes, OfTypeAndSeries(documentTypeId, seriesId));

    public Task<Document?> GetPreviousAsync(Guid documentTypeId, Guid seriesId, Guid currentId, List<OrderCriterion<Document>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetPreviousAsync(currentId, orderCriteria, includes, OfTypeAndSeries(documentTypeId, seriesId));

    public Task<PaginatedResult<Document>> GetPaginatedOfTypeAndSeriesAsync(Guid? documentTypeId, Guid? seriesId, int pageNumber, int pageSize, string? search = null, string[]? includes = null)
        => _repository.GetPaginatedAsync(pageNumber, pageSize, search, includes, OfTypeAndSeries(documentTypeId, seriesId));

    public Task<Document?> FindByRelatedDocumentIdAsync(Guid id, string[]? includes = null)
        => _repository.FindByAsync(d => d.RelatedDocumentId, id, includes);

    public Task<Document?> FindByProductionBatchIdAsync(Guid productionBatchId, string[]? includes = null)
        => _repository.Query(includes).FirstOrDefaultAsync(d => d.DocumentProductionBatches.Any(b => b.ProductionBatchId == productionBatchId));

    public Task<Document?> FindByBarcodeAsync(string barcode, string[]? includes = null)
        => _repository.FindByAsync(d => d.Barcode, barcode, includes);

    /// <summary>
    /// Moves the document to the status of the code; refused when its type does not allow that
    /// status.
    /// </summary>
    public async Task<Document?> SetDocumentStatusAsync(Guid documentId, string documentStatusCode)
    {
        await using var transaction = await _dbContext.Database.BeginTransactionAsync();

        var document = await _dbContext.Documents.FirstOrDefaultAsync(d => d.Id == documentId)
            ?? throw new KeyNotFoundException($"Documento não encontrado: {documentId}");
        var status = await AllowedStatusAsync(document.DocumentTypeId, documentStatusCode);

        if (document.DocumentStatusId != status.Id)
        {
            AddStatusChange(document, document.DocumentStatusId, status.Id);
            document.DocumentStatusId = status.Id;
            await _dbContext.SaveChangesAsync();
        }
        await transaction.CommitAsync();
        _dbContext.ChangeTracker.Clear();

        var result = (await _repository.FindByIdAsync(documentId, DocumentWithLines))!;
        await _entityEventStore.Raise(new EntityUpdatedEvent<Document>(result));
        return result;
    }

    /// <summary>
    /// Saves the document with its lines and allocations in one transaction. A new document takes
    /// the next number of its series and, without a status, starts as a draft.
    /// </summary>
    public async Task<Document?> SaveDocumentAsync(Document document)
    {
        bool isNew = document.Id is null;

        await using (var transaction = await _dbContext.Database.BeginTransactionAsync())
        {
            var stored = isNew ? null : await _repository.FindByIdAsync(document.Id!.Value);
            if (isNew || stored is null)
            {
                var typeId = document.DocumentTypeId ?? document.DocumentType?.Id;
                document.DocumentStatusId ??= (await AllowedStatusAsync(typeId, DraftStatusCode)).Id;
                document.Number = await _repository.Query(includeDeleted: true).Where(d => d.SeriesId == (document.SeriesId ?? document.Series!.Id)).MaxAsync(d => (int?)d.Number) + 1 ?? 1;
                document.Code ??= $"{(await _dbContext.Series.AsNoTracking().FirstAsync(s => s.Id == (document.SeriesId ?? document.Series!.Id))).Code}/{document.Number}";
                await _repository.AddAsync(document);
                await SaveStatusChangeAsync(document, null, document.DocumentStatusId);
            }
            else
            {
                if (stored.DocumentStatusId != document.DocumentStatusId)
                {
                    var status = await _dbContext.DocumentStatuses.AsNoTracking().FirstAsync(s => s.Id == document.DocumentStatusId);
                    await AllowedStatusAsync(stored.DocumentTypeId, status.Code);
                    await SaveStatusChangeAsync(document, stored.DocumentStatusId, document.DocumentStatusId);
                }
                await _repository.UpdateAsync(document);
            }
            await transaction.CommitAsync();
        }

        var result = (await _repository.FindByIdAsync(document.Id!.Value, DocumentWithLines))!;
        if (isNew)
            await _entityEventStore.Raise(new EntityCreatedEvent<Document>(result));
        else
            await _entityEventStore.Raise(new EntityUpdatedEvent<Document>(result));
        return result;
    }

    /// <summary>
    /// Writes documents made on terminals with their lines and allocations, keeping their ids and
    /// times.
    /// </summary>
    public new async Task<List<Document>> SyncManyAsync(List<Document> documents)
    {
        await using var transaction = await _dbContext.Database.BeginTransactionAsync();

        var lines = documents.SelectMany(d => d.DocumentLines).ToList();
        var allocations = lines.SelectMany(l => l.DocumentLineAllocations).ToList();
        var documentLines = documents.ToDictionary(d => d, d => d.DocumentLines);
        var lineAllocations = lines.ToDictionary(l => l, l => l.DocumentLineAllocations);
        documents.ForEach(d => d.DocumentLines = []);
        lines.ForEach(l => l.DocumentLineAllocations = []);

        await _repository.SyncManyAsync(documents);
        await new Repository<DocumentLine>(_dbContext).SyncManyAsync(lines);
        await new Repository<DocumentLineAllocation>(_dbContext).SyncManyAsync(allocations);
        await transaction.CommitAsync();

        documents.ForEach(d => d.DocumentLines = documentLines[d]);
        lines.ForEach(l => l.DocumentLineAllocations = lineAllocations[l]);

        return documents;
    }

    private async Task<DocumentStatus> AllowedStatusAsync(Guid? documentTypeId, string documentStatusCode)
        => await _dbContext.DocumentTypeDocumentStatusMappings.AsNoTracking()
            .Where(m => m.DocumentTypeId == documentTypeId && m.DocumentStatus.Code == documentStatusCode)
            .Select(m => m.DocumentStatus)
            .FirstOrDefaultAsync()
            ?? throw new InvalidOperationException($"O estado '{documentStatusCode}' não é permitido para este tipo de documento.");

    private async Task SaveStatusChangeAsync(Document document, Guid? fromStatusId, Guid? toStatusId)
    {
        AddStatusChange(document, fromStatusId, toStatusId);
        await _dbContext.SaveChangesAsync();
        _dbContext.ChangeTracker.Clear();
    }

    private void AddStatusChange(Document document, Guid? fromStatusId, Guid? toStatusId)
        => _dbContext.DocumentStatusChanges.Add(new DocumentStatusChange
        {
            DocumentId = document.Id,
            FromDocumentStatusId = fromStatusId,
            DocumentStatusId = toStatusId,
            ChangedAt = DateTime.UtcNow
        });

    private static Expression<Func<Document, bool>> OfTypeAndSeries(Guid? documentTypeId, Guid? seriesId)
        => d => (documentTypeId == null || d.DocumentTypeId == documentTypeId) && (seriesId == null || d.SeriesId == seriesId);

    private static Expression<Func<Document, bool>> OfSeriesAndDestination(Guid? seriesId, Guid? destinationLocationId)
        => d => (seriesId == null || d.SeriesId == seriesId) && (destinationLocationId == null || d.DestinationLocationId == destinationLocationId);

    private static Expression<Func<Document, bool>> Where(DocumentFilter? filter)
        => d => (filter == null || filter.DocumentTypeId == null || d.DocumentTypeId == filter.DocumentTypeId)
            && (filter == null || filter.SeriesId == null || d.SeriesId == filter.SeriesId)
            && (filter == null || filter.DocumentStatusCode == null || d.DocumentStatus.Code == filter.DocumentStatusCode)
            && (filter == null || filter.SupplierId == null || d.SupplierId == filter.SupplierId)
            && (filter == null || filter.CustomerId == null || d.CustomerId == filter.CustomerId)
            && (filter == null || filter.FromDate == null || d.Date >= filter.FromDate)
            && (filter == null || filter.ToDate == null || d.Date <= filter.ToDate);
}
