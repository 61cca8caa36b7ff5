namespace Shared.Common.Entities;

/// <summary>
/// An egg size class.
/// </summary>
public class EggSize : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public decimal MinWeight { get; set; }
    public decimal MaxWeight { get; set; }
}
