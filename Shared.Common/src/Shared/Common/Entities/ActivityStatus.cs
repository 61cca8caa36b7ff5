namespace Shared.Common.Entities;

/// <summary>
/// Whether a record is in use; looked up by Code.
/// </summary>
public class ActivityStatus : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public const string ActiveCode = "active";
    public const string InactiveCode = "inactive";
}
