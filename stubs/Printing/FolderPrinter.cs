// Stand-in for the terminal's label and document printer (a device, not rebuilt here): each copy
// of a print job becomes a text file in a folder, naming the report, the printer, the document
// and its lines, the handling units and the copy number.
using System.Text;
using Shared.Common.Entities;

namespace Printing;

public class FolderPrinter(string folder)
{
    public string Folder => folder;

    /// <summary>
    /// Prints one copy of the report for the document on the printer; returns the job's file.
    /// </summary>
    public async Task<string> PrintAsync(string report, string printer, Document document, IReadOnlyList<string> handlingUnits, int copy)
    {
        var job = new StringBuilder()
            .AppendLine($"Report: {report}")
            .AppendLine($"Printer: {printer}")
            .AppendLine($"Document: {document.Code} ({document.Number})")
            .AppendLine($"Copy: {copy}");
        foreach (var line in document.DocumentLines.OrderBy(l => l.LineNumber))
            job.AppendLine($"Line {line.LineNumber}: {line.Product?.Name ?? line.ProductId.ToString()} x {line.Quantity}");
        foreach (var handlingUnit in handlingUnits)
            job.AppendLine($"Handling unit: {handlingUnit}");

        Directory.CreateDirectory(folder);
        var path = Path.Combine(folder, $"{DateTime.UtcNow:yyyyMMddHHmmssfff}-{printer}-{document.Number}-{copy}-{Guid.NewGuid():N}.txt");
        await File.WriteAllTextAsync(path, job.ToString());
        return path;
    }
}
