namespace Shared.Common.Models;

/// <summary>
/// A stock level by ids only, as summed from the allocations.
/// </summary>
public class RawStockLevel
{
    public Guid ProductId { get; set; }
    public Guid? LocationId { get; set; }
    public Guid? LotId { get; set; }
    public decimal Quantity { get; set; }
}
