/*
 * One run of an egg grader for a production date. It has a status, optional start and finish
 * times, and three child lists: the products it makes, the supplies it takes and its batches.
 */
namespace Shared.Common.Entities;

/// <summary>
/// A run of an egg grader on a production date.
/// </summary>
public class ProductionRun : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public Guid? EggGraderId { get; set; }
    public EggGrader EggGrader { get; set; } = null!;
    public Guid? ProductionRunStatusId { get; set; }
    public ProductionRunStatus ProductionRunStatus { get; set; } = null!;
    /// <summary>
    /// ProductionDate is a plain DateTime, while StartedAt and FinishedAt are nullable, so it
    /// always holds a value. That value is DateTime.MinValue if it is never set.
    /// </summary>
    public DateTime ProductionDate { get; set; }
    public DateTime? StartedAt { get; set; }
    public DateTime? FinishedAt { get; set; }
    public List<ProductionRunProduct> ProductionRunProducts { get; set; } = [];
    public List<ProductionRunSupply> ProductionRunSupplies { get; set; } = [];
    public List<ProductionBatch> ProductionBatches { get; set; } = [];
}
