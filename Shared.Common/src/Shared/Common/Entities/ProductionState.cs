namespace Shared.Common.Entities;

/// <summary>
/// A state of production (started, paused, finished, ...).
/// </summary>
public class ProductionState : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
