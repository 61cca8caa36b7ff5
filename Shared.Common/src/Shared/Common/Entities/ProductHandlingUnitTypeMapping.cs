namespace Shared.Common.Entities;

/// <summary>
/// How many of a product one handling unit of a type holds.
/// </summary>
public class ProductHandlingUnitTypeMapping : BaseDbEntity
{
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public Guid? HandlingUnitTypeId { get; set; }
    public HandlingUnitType HandlingUnitType { get; set; } = null!;
    public decimal Quantity { get; set; }
}
