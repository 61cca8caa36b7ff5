namespace Shared.Common.Entities;

/// <summary>
/// A family of units that convert into one another.
/// </summary>
public class UOMCategory : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public List<UOM> UOMs { get; set; } = [];
}
