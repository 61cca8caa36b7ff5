namespace Shared.Common.Entities;

/// <summary>
/// Bill of materials: what one product is made of.
/// </summary>
public class BOM : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public decimal Quantity { get; set; }
    public List<BOMLine> BOMLines { get; set; } = [];
}
