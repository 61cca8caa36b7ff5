namespace Shared.Common.Entities;

/// <summary>
/// A kind of location.
/// </summary>
public class LocationType : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
