namespace Shared.Common.Entities;

/// <summary>
/// A unit a product can be counted in, with its factor to the product unit.
/// </summary>
public class ProductUom : BaseDbEntity
{
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public Guid? UOMId { get; set; }
    public UOM UOM { get; set; } = null!;
    public decimal Factor { get; set; }
}
