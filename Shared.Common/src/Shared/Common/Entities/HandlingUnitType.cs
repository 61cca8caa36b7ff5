namespace Shared.Common.Entities;

/// <summary>
/// A kind of handling unit.
/// </summary>
public class HandlingUnitType : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public const string PalletCode = "pallet";
}
