namespace Shared.Common.Entities;

/// <summary>
/// A product held by a packaging.
/// </summary>
public class ProductPackagingLine : BaseDbEntity
{
    public Guid? ProductPackagingId { get; set; }
    public ProductPackaging ProductPackaging { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public decimal Quantity { get; set; }
}
