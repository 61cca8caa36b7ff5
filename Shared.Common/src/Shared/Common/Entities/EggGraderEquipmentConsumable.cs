namespace Shared.Common.Entities;

/// <summary>
/// A material an egg grader equipment consumes.
/// </summary>
public class EggGraderEquipmentConsumable : BaseDbEntity
{
    public Guid? EggGraderEquipmentId { get; set; }
    public EggGraderEquipment EggGraderEquipment { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
}
