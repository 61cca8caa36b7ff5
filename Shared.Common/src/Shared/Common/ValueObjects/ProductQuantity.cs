namespace Shared.Common.ValueObjects;

/// <summary>
/// A quantity of a product, in units of one of its packagings when ProductPackagingId is set.
/// </summary>
public class ProductQuantity
{
    public Guid ProductId { get; set; }
    public Guid? ProductPackagingId { get; set; }
    public decimal Quantity { get; set; }
}
