/*
 * A terminal's code, name, type, template, state and location, each link a nullable id beside its
 * navigation, and the printers it uses.
 */
namespace Shared.Common.Entities;

/// <summary>
/// A terminal of the business and the template it runs.
/// </summary>
public class Terminal : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public Guid? TerminalTypeId { get; set; }
    public TerminalType TerminalType { get; set; } = null!;
    public Guid? TerminalTemplateId { get; set; }
    public TerminalTemplate? TerminalTemplate { get; set; }
    public Guid? TerminalStateId { get; set; }
    public TerminalState? TerminalState { get; set; }
    public Guid? LocationId { get; set; }
    public Location? Location { get; set; }
    /// <summary>
    /// Starts empty; each TerminalPrinter names a printer and whether it takes labels or documents.
    /// </summary>
    public List<TerminalPrinter> TerminalPrinters { get; set; } = [];
}
