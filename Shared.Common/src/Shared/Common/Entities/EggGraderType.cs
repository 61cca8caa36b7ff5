namespace Shared.Common.Entities;

/// <summary>
/// A kind of egg grader.
/// </summary>
public class EggGraderType : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
