namespace Shared.Common.Entities;

/// <summary>
/// The code an egg grader uses for a production system.
/// </summary>
public class EggGraderProductionSystemMapping : BaseDbEntity
{
    public Guid? EggGraderId { get; set; }
    public EggGrader EggGrader { get; set; } = null!;
    public Guid? EggProductionSystemId { get; set; }
    public EggProductionSystem EggProductionSystem { get; set; } = null!;
    public string Code { get; set; } = null!;
}
