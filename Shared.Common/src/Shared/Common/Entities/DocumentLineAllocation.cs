namespace Shared.Common.Entities;

/// <summary>
/// Where a quantity of a document line comes from and goes to: lot, handling units and locations.
/// </summary>
public class DocumentLineAllocation : BaseDbEntity
{
    public Guid? DocumentLineId { get; set; }
    public DocumentLine DocumentLine { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public Guid? UOMId { get; set; }
    public UOM? UOM { get; set; }
    public decimal Quantity { get; set; }
    public Guid? LotId { get; set; }
    public Lot? Lot { get; set; }
    public Guid? OriginHandlingUnitId { get; set; }
    public HandlingUnit? OriginHandlingUnit { get; set; }
    public Guid? DestinationHandlingUnitId { get; set; }
    public HandlingUnit? DestinationHandlingUnit { get; set; }
    public Guid? OriginLocationId { get; set; }
    public Location? OriginLocation { get; set; }
    public Guid? DestinationLocationId { get; set; }
    public Location? DestinationLocation { get; set; }
}
