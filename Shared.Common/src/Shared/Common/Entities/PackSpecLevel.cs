namespace Shared.Common.Entities;

/// <summary>
/// A level of a pack spec: how many of the level below one handling unit holds.
/// </summary>
public class PackSpecLevel : BaseDbEntity
{
    public Guid? PackSpecId { get; set; }
    public PackSpec PackSpec { get; set; } = null!;
    public int Level { get; set; }
    public Guid? HandlingUnitTypeId { get; set; }
    public HandlingUnitType HandlingUnitType { get; set; } = null!;
    public decimal Quantity { get; set; }
}
