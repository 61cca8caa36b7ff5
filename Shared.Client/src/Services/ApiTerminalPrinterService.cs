/*
 * Client service for terminal printers that lists them through the hub and syncs a terminal's
 * printer names with it.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiTerminalPrinterService : ITerminalPrinterService
{
  private readonly IApiClient _apiClient;

  public ApiTerminalPrinterService(IApiClient apiClient)
  {
    _apiClient = apiClient;

  }


  public async Task<List<TerminalPrinter>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.TerminalPrinter_GetAllAsync(includes, includeDeleted);
  }

  /// <summary>
  /// Sends the printer names for terminalId in one hub call and returns the list of TerminalPrinter
  /// entities the hub gives back.
  /// </summary>
  public async Task<List<TerminalPrinter>> SyncAllAsync(Guid terminalId, List<string> printers)
  {
    return await _apiClient.Hub.TerminalPrinter_SyncAllAsync(terminalId, printers);
  }
}
