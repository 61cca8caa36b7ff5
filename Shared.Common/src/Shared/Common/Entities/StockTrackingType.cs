namespace Shared.Common.Entities;

/// <summary>
/// How stock of a product is tracked (by lot, by handling unit, none).
/// </summary>
public class StockTrackingType : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
