namespace Shared.Common.Entities;

/// <summary>
/// A terminal's hold on a document while it edits it, until ExpiresAt.
/// </summary>
public class DocumentLease : BaseDbEntity
{
    public Guid? DocumentId { get; set; }
    public Document Document { get; set; } = null!;
    public Guid? TerminalId { get; set; }
    public Terminal Terminal { get; set; } = null!;
    public DateTime AcquiredAt { get; set; }
    public DateTime ExpiresAt { get; set; }
}
