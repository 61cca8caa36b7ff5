namespace Shared.Common.Entities;

/// <summary>
/// A pallet, box or other unit stock moves in, known by its identifier (SSCC or LPN).
/// </summary>
public class HandlingUnit : BaseDbEntity
{
    public string HandlingUnitIdentifier { get; set; } = null!;
    public Guid? HandlingUnitTypeId { get; set; }
    public HandlingUnitType HandlingUnitType { get; set; } = null!;
    public Guid? LocationId { get; set; }
    public Location? Location { get; set; }
    public Guid? PackSpecId { get; set; }
    public PackSpec? PackSpec { get; set; }
    public Guid? ParentHandlingUnitId { get; set; }
    public HandlingUnit? ParentHandlingUnit { get; set; }
    public List<HandlingUnitProduct> HandlingUnitProducts { get; set; } = [];
}
