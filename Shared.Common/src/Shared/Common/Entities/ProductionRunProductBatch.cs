namespace Shared.Common.Entities;

/// <summary>
/// What a production batch made of a run product.
/// </summary>
public class ProductionRunProductBatch : BaseDbEntity
{
    public Guid? ProductionRunProductId { get; set; }
    public ProductionRunProduct ProductionRunProduct { get; set; } = null!;
    public Guid? ProductionBatchId { get; set; }
    public ProductionBatch ProductionBatch { get; set; } = null!;
    public decimal Quantity { get; set; }
    public decimal ConfirmedQuantity { get; set; }
}
