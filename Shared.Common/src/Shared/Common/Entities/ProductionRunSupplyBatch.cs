/*
 * The quantity one production batch took from a supply, with cracked and dirty quantities recorded
 * as separate numbers.
 */
namespace Shared.Common.Entities;

/// <summary>
/// What a production batch took from a supply.
/// </summary>
public class ProductionRunSupplyBatch : BaseDbEntity
{
    public Guid? ProductionRunSupplyId { get; set; }
    public ProductionRunSupply ProductionRunSupply { get; set; } = null!;
    public Guid? ProductionBatchId { get; set; }
    public ProductionBatch ProductionBatch { get; set; } = null!;
    public decimal Quantity { get; set; }
    public decimal CrackedQuantity { get; set; }
    public decimal DirtyQuantity { get; set; }
    /// <summary>
    /// A null ConfirmedAt means no confirmation time has been recorded for this take.
    /// </summary>
    public DateTime? ConfirmedAt { get; set; }
}
