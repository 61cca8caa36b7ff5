namespace Shared.Common.Entities;

/// <summary>
/// A laying house an egg grader takes eggs from.
/// </summary>
public class EggGraderLayingHouse : BaseDbEntity
{
    public Guid? EggGraderId { get; set; }
    public EggGrader EggGrader { get; set; } = null!;
    public Guid? SupplierLayingHouseId { get; set; }
    public SupplierLayingHouse SupplierLayingHouse { get; set; } = null!;
}
