namespace Shared.Common.Entities;

/// <summary>
/// Packaging material used by a document line.
/// </summary>
public class PackagingMaterialAllocation : BaseDbEntity
{
    public Guid? DocumentLineId { get; set; }
    public DocumentLine DocumentLine { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public Guid? LocationId { get; set; }
    public Location? Location { get; set; }
    public decimal Quantity { get; set; }
}
