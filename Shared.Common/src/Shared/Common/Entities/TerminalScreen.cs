namespace Shared.Common.Entities;

/// <summary>
/// A screen a terminal type can show.
/// </summary>
public class TerminalScreen : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public Guid? TerminalTypeId { get; set; }
    public TerminalType? TerminalType { get; set; }
}
