namespace Shared.Common.Entities;

/// <summary>
/// A unit of measure of a category.
/// </summary>
public class UOM : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public Guid? UOMCategoryId { get; set; }
    public UOMCategory UOMCategory { get; set; } = null!;
    public decimal Factor { get; set; }
    public bool IsSystemBaseUnit { get; set; }
}
