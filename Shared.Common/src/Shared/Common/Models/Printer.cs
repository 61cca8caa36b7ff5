/*
 * Data model for a printer: name and type must be set, terminal link optional.
 */
using System.Text.Json.Serialization;
namespace Shared.Common.Models;

public class Printer
{
    public required string Name { get; set; }

    public required PrinterType PrinterType { get; set; }

    public Guid? TerminalId { get; set; }

}
