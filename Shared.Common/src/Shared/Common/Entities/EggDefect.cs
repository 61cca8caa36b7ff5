namespace Shared.Common.Entities;

/// <summary>
/// A defect an egg can have.
/// </summary>
public class EggDefect : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
