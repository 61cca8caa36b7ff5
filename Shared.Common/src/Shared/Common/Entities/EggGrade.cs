namespace Shared.Common.Entities;

/// <summary>
/// A quality grade of eggs.
/// </summary>
public class EggGrade : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
