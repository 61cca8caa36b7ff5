/*
 * A product supplied to a production run, with a supply status, a quantity, and per-batch takes in
 * ProductionRunSupplyBatches.
 */
namespace Shared.Common.Entities;

/// <summary>
/// A lot supplied to a production run.
/// </summary>
public class ProductionRunSupply : BaseDbEntity
{
    public Guid? ProductionRunId { get; set; }
    public ProductionRun ProductionRun { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    /// <summary>
    /// LotId is nullable, so a supply can name a product without a lot.
    /// </summary>
    public Guid? LotId { get; set; }
    public Lot? Lot { get; set; }
    public Guid? ProductionRunSupplyStatusId { get; set; }
    public ProductionRunSupplyStatus ProductionRunSupplyStatus { get; set; } = null!;
    public decimal Quantity { get; set; }
    public List<ProductionRunSupplyBatch> ProductionRunSupplyBatches { get; set; } = [];
}
