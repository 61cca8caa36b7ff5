namespace Shared.Common.Entities;

/// <summary>
/// A kind of lot.
/// </summary>
public class LotType : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
