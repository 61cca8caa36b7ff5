namespace Shared.Common.Models;

/// <summary>
/// What came in and went out of a product, and what is left.
/// </summary>
public class StockBalance
{
    public Guid ProductId { get; set; }
    public decimal QuantityIn { get; set; }
    public decimal QuantityOut { get; set; }
    public decimal Balance => QuantityIn - QuantityOut;
}
