namespace Shared.Common.Entities;

/// <summary>
/// One component of a bill of materials.
/// </summary>
public class BOMLine : BaseDbEntity
{
    public Guid? BOMId { get; set; }
    public BOM BOM { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public decimal Quantity { get; set; }
}
