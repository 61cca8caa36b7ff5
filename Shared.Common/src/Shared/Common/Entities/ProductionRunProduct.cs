/*
 * A product that a production run makes, with a production state, a quantity, and per-batch
 * quantities in ProductionRunProductBatches.
 */
namespace Shared.Common.Entities;

/// <summary>
/// A product a production run makes.
/// </summary>
public class ProductionRunProduct : BaseDbEntity
{
    public Guid? ProductionRunId { get; set; }
    public ProductionRun ProductionRun { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    /// <summary>
    /// EggGraderProduct is optional. When set, it links this run product to the grader's own
    /// product entry.
    /// </summary>
    public Guid? EggGraderProductId { get; set; }
    public EggGraderProduct? EggGraderProduct { get; set; }
    public Guid? ProductionStateId { get; set; }
    public ProductionState ProductionState { get; set; } = null!;
    public decimal Quantity { get; set; }
    public List<ProductionRunProductBatch> ProductionRunProductBatches { get; set; } = [];
}
