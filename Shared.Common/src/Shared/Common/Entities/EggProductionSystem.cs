namespace Shared.Common.Entities;

/// <summary>
/// A production system of eggs (cage, barn, free range, organic).
/// </summary>
public class EggProductionSystem : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
