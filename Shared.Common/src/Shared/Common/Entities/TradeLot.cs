namespace Shared.Common.Entities;

/// <summary>
/// A lot as it is traded, grouping a lot under a trade code.
/// </summary>
public class TradeLot : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public Guid? LotId { get; set; }
    public Lot? Lot { get; set; }
    public Guid? ProductId { get; set; }
    public Product? Product { get; set; }
}
