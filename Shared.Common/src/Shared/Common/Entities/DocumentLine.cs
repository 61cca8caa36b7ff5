/*
 * One line of a document: a product with an optional unit, an ordered quantity and an actual
 * quantity, and child lists for stock allocations and packaging material.
 */
namespace Shared.Common.Entities;

/// <summary>
/// A line of a document: a product and its quantities.
/// </summary>
public class DocumentLine : BaseDbEntity
{
    public Guid? DocumentId { get; set; }
    public Document Document { get; set; } = null!;
    public int LineNumber { get; set; }
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public Guid? UOMId { get; set; }
    public UOM? UOM { get; set; }
    /// <summary>
    /// OrderedQuantity and Quantity are stored separately, so the two can differ on the same line.
    /// </summary>
    public decimal OrderedQuantity { get; set; }
    public decimal Quantity { get; set; }
    public List<DocumentLineAllocation> DocumentLineAllocations { get; set; } = [];
    public List<PackagingMaterialAllocation> PackagingMaterialAllocations { get; set; } = [];
}
