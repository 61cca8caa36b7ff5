namespace Shared.Common.Models;

/// <summary>
/// The quantity of a product (and lot) held in a location.
/// </summary>
public class StockLevel
{
    public Guid ProductId { get; set; }
    public string ProductName { get; set; } = string.Empty;
    public Guid? LocationId { get; set; }
    public string? LocationName { get; set; }
    public Guid? LotId { get; set; }
    public string? LotCode { get; set; }
    public decimal Quantity { get; set; }
}
