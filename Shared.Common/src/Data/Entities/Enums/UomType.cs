namespace Data.Entities.Enums;

/// <summary>
/// The kind of unit a product is counted in.
/// </summary>
public enum UomType
{
    Unit,
    Weight,
    Volume,
    Length
}
