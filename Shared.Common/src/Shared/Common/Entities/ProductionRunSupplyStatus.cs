namespace Shared.Common.Entities;

/// <summary>
/// A status of a production run supply.
/// </summary>
public class ProductionRunSupplyStatus : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
