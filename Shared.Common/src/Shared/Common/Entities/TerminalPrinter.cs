using Shared.Common.Models;

namespace Shared.Common.Entities;

/// <summary>
/// A printer a terminal prints to.
/// </summary>
public class TerminalPrinter : BaseDbEntity
{
    public Guid? TerminalId { get; set; }
    public Terminal Terminal { get; set; } = null!;
    public string Name { get; set; } = null!;
    public PrinterType PrinterType { get; set; }
}
