namespace Shared.Common.Entities;

/// <summary>
/// A screen of a terminal template, in its order.
/// </summary>
public class TerminalTemplateScreen : BaseDbEntity
{
    public Guid? TerminalTemplateId { get; set; }
    public TerminalTemplate TerminalTemplate { get; set; } = null!;
    public Guid? TerminalScreenId { get; set; }
    public TerminalScreen TerminalScreen { get; set; } = null!;
    public int Order { get; set; }
}
