namespace Shared.Common.Entities;

/// <summary>
/// A supplier of a product, with the supplier's own reference and GTIN.
/// </summary>
public class ProductSupplier : BaseDbEntity
{
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public Guid? SupplierId { get; set; }
    public Supplier Supplier { get; set; } = null!;
    public string? SupplierReference { get; set; }
    public string? SupplierGTIN { get; set; }
}
