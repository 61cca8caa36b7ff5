/*
 * Batch within a production run, with its production state and nullable start, finish and
 * confirmation times.
 */
namespace Shared.Common.Entities;

/// <summary>
/// A batch of a production run.
/// </summary>
public class ProductionBatch : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public Guid? ProductionRunId { get; set; }
    public ProductionRun ProductionRun { get; set; } = null!;
    public Guid? ProductionStateId { get; set; }
    public ProductionState ProductionState { get; set; } = null!;
    public DateTime? StartedAt { get; set; }
    public DateTime? FinishedAt { get; set; }
    public DateTime? ConfirmedAt { get; set; }
    /// <summary>
    /// IsAwaitingConfirmation is a flag kept apart from ConfirmedAt. Finished products and
    /// byproducts each get their own confirmation time below.
    /// </summary>
    public bool IsAwaitingConfirmation { get; set; }
    public DateTime? FinishedProductsConfirmedAt { get; set; }
    public DateTime? ByproductsConfirmedAt { get; set; }
}
