using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Printing;
using Reporting.Interfaces;
using Shared.Client.Interfaces;

namespace BarnEntry.Managers;

/// <summary>
/// Prints what the server asks this terminal to print: the document comes from the server, the
/// report from the local mirror, and each copy goes to the named printer.
/// </summary>
public class PrintManager
{
    private static readonly string[] DocumentForPrinting = ["DocumentLines.Product", "DocumentLines.DocumentLineAllocations.DestinationHandlingUnit"];

    private readonly IApiClient _apiClient;
    private readonly IServiceScopeFactory _scopeFactory;
    private readonly FolderPrinter _printer;
    private readonly ILogger<PrintManager> _logger;

    public PrintManager(IApiClient apiClient, IServiceScopeFactory scopeFactory, FolderPrinter printer, ILogger<PrintManager> logger)
    {
        _apiClient = apiClient;
        _scopeFactory = scopeFactory;
        _printer = printer;
        _logger = logger;
    }

    /// <summary>
    /// False when the document or the report cannot be found. Without handling unit identifiers,
    /// the handling units the document's allocations fill are printed.
    /// </summary>
    public async Task<bool> PrintAsync(Guid documentId, string printer, string reportId, int numCopies, List<string>? handlingUnitIdentifiers = null)
    {
        var document = await _apiClient.Hub.Document_FindByIdAsync(documentId, DocumentForPrinting);

        using var scope = _scopeFactory.CreateScope();
        var report = await scope.ServiceProvider.GetRequiredService<IReportFileService>().FindByIdAsync(reportId, includeContent: true);

        if (document is null || report is null)
        {
            _logger.LogWarning("Print of document {DocumentId} with report {ReportId} refused: {Missing} not found", documentId, reportId, document is null ? "document" : "report");
            return false;
        }

        var handlingUnits = handlingUnitIdentifiers ?? document.DocumentLines
            .SelectMany(l => l.DocumentLineAllocations)
            .Select(a => a.DestinationHandlingUnit?.HandlingUnitIdentifier)
            .OfType<string>()
            .Distinct()
            .ToList();

        for (int copy = 1; copy <= numCopies; copy++)
            await _printer.PrintAsync(report.Name, printer, document, handlingUnits, copy);

        _logger.LogInformation("Printed {Copies} copies of document {Code} on {Printer}", numCopies, document.Code, printer);
        return true;
    }
}
