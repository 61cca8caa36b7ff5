namespace Shared.Common.Entities;

/// <summary>
/// A kind of terminal.
/// </summary>
public class TerminalType : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
