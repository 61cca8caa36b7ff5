namespace Shared.Common.Entities;

/// <summary>
/// The last number handed out of one sequence, e.g. the lot numbers of a production date.
/// </summary>
public class SequenceCounter : BaseDbEntity
{
    public string Key { get; set; } = null!;
    public long Value { get; set; }
}
