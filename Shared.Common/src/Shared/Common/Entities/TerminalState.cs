namespace Shared.Common.Entities;

/// <summary>
/// A state of a terminal.
/// </summary>
public class TerminalState : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
