namespace Shared.Common.Entities;

/// <summary>
/// An equipment of an egg grader.
/// </summary>
public class EggGraderEquipment : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public Guid? EggGraderId { get; set; }
    public EggGrader EggGrader { get; set; } = null!;
    public List<EggGraderEquipmentConsumable> EggGraderEquipmentConsumables { get; set; } = [];
}
