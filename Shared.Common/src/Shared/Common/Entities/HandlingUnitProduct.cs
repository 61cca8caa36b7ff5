namespace Shared.Common.Entities;

/// <summary>
/// A quantity of a product (and lot) in a handling unit.
/// </summary>
public class HandlingUnitProduct : BaseDbEntity
{
    public Guid? HandlingUnitId { get; set; }
    public HandlingUnit HandlingUnit { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public Guid? LotId { get; set; }
    public Lot? Lot { get; set; }
    public decimal Quantity { get; set; }
}
