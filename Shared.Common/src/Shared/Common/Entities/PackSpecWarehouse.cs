namespace Shared.Common.Entities;

/// <summary>
/// A location a pack spec is used in.
/// </summary>
public class PackSpecWarehouse : BaseDbEntity
{
    public Guid? PackSpecId { get; set; }
    public PackSpec PackSpec { get; set; } = null!;
    public Guid? LocationId { get; set; }
    public Location Location { get; set; } = null!;
}
