namespace Shared.Common.Entities;

/// <summary>
/// A status a document type may take.
/// </summary>
public class DocumentTypeDocumentStatusMapping : BaseDbEntity
{
    public Guid? DocumentTypeId { get; set; }
    public DocumentType DocumentType { get; set; } = null!;
    public Guid? DocumentStatusId { get; set; }
    public DocumentStatus DocumentStatus { get; set; } = null!;
    public bool AllowEdit { get; set; }
}
