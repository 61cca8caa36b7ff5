namespace Shared.Common.Entities;

/// <summary>
/// A production batch a document records.
/// </summary>
public class DocumentProductionBatch : BaseDbEntity
{
    public Guid? DocumentId { get; set; }
    public Document Document { get; set; } = null!;
    public Guid? ProductionBatchId { get; set; }
    public ProductionBatch ProductionBatch { get; set; } = null!;
}
