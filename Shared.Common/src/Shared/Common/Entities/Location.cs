namespace Shared.Common.Entities;

/// <summary>
/// A place stock is kept; an egg grader has a virtual one.
/// </summary>
public class Location : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public Guid? LocationTypeId { get; set; }
    public LocationType LocationType { get; set; } = null!;
    public bool ReceivesEggs { get; set; }
    public Guid? EggGraderId { get; set; }
    public EggGrader? EggGrader { get; set; }
}
