namespace Shared.Common.Models;

/// <summary>
/// A packaging material a pack spec product needs for a quantity, against what the location holds.
/// </summary>
public class PackagingMaterialStockModel
{
    public Guid ProductId { get; set; }
    public string ProductName { get; set; } = string.Empty;
    public decimal RequiredQuantity { get; set; }
    public decimal AvailableQuantity { get; set; }
    public bool IsSufficient => AvailableQuantity >= RequiredQuantity;
}
