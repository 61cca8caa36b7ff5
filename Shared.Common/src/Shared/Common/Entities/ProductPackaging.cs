namespace Shared.Common.Entities;

/// <summary>
/// A packaging a product is sold in, with its own GTIN.
/// </summary>
public class ProductPackaging : BaseDbEntity
{
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public Guid? ProductPackagingTypeId { get; set; }
    public ProductPackagingType? ProductPackagingType { get; set; }
    public string? GTIN { get; set; }
    public decimal Quantity { get; set; }
    public List<ProductPackagingLine> ProductPackagingLines { get; set; } = [];
}
