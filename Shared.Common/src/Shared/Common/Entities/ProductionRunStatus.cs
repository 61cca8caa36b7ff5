namespace Shared.Common.Entities;

/// <summary>
/// A status of a production run.
/// </summary>
public class ProductionRunStatus : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
