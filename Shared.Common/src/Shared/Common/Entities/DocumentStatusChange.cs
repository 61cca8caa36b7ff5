/*
 * Records one status transition of a document and when it happened. FromDocumentStatus is
 * nullable, so a change can have no prior status.
 */
namespace Shared.Common.Entities;

/// <summary>
/// A change of a document's status.
/// </summary>
public class DocumentStatusChange : BaseDbEntity
{
    public Guid? DocumentId { get; set; }
    public Document Document { get; set; } = null!;
    public Guid? FromDocumentStatusId { get; set; }
    public DocumentStatus? FromDocumentStatus { get; set; }
    public Guid? DocumentStatusId { get; set; }
    public DocumentStatus DocumentStatus { get; set; } = null!;
    public DateTime ChangedAt { get; set; }
}
