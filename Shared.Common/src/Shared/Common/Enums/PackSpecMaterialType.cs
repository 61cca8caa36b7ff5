namespace Shared.Common.Enums;

/// <summary>
/// Whether a pack spec material is used per product unit packed or per handling unit.
/// </summary>
public enum PackSpecMaterialType
{
    PerUnit,
    PerHandlingUnit
}
