/*
 * Read-only client service that fetches all terminal screens from the hub, passing the includes
 * and includeDeleted options through unchanged.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiTerminalScreenService : ITerminalScreenService
{
  private readonly IApiClient _apiClient;

  public ApiTerminalScreenService(IApiClient apiClient)
  {
    _apiClient = apiClient;

  }


  public async Task<List<TerminalScreen>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.TerminalScreen_GetAllAsync(includes, includeDeleted);
  }

}
