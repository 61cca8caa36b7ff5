/*
 * Fetches all terminal template screens from the hub using the caller's includes and
 * includeDeleted options.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

/// <summary>
/// Read-only service for template screens; it raises no events.
/// </summary>
public class ApiTerminalTemplateScreenService : ITerminalTemplateScreenService
{
  private readonly IApiClient _apiClient;

  public ApiTerminalTemplateScreenService(IApiClient apiClient)
  {
    _apiClient = apiClient;

  }


  /// <summary>
  /// includeDeleted defaults to false, and both arguments are passed to the hub unchanged.
  /// </summary>
  public async Task<List<TerminalTemplateScreen>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.TerminalTemplateScreen_GetAllAsync(includes, includeDeleted);
  }
}
