namespace Shared.Common.Entities;

/// <summary>
/// The screens a terminal of a type shows.
/// </summary>
public class TerminalTemplate : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public Guid? TerminalTypeId { get; set; }
    public TerminalType TerminalType { get; set; } = null!;
    public List<TerminalTemplateScreen> TerminalTemplateScreens { get; set; } = [];
}
