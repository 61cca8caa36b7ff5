/*
 * Whether a TerminalPrinter prints labels or documents; Label is the default value.
 */
namespace Shared.Common.Models;

public enum PrinterType
{
    Label,
    Document
}
