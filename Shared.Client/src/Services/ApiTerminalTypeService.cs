/*
 * Read-only client service that lists terminal types by forwarding includes and includeDeleted to
 * the hub unchanged; it keeps no event store.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiTerminalTypeService : ITerminalTypeService
{
  private readonly IApiClient _apiClient;

  public ApiTerminalTypeService(IApiClient apiClient)
  {
    _apiClient = apiClient;

  }


  public async Task<List<TerminalType>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.TerminalType_GetAllAsync(includes, includeDeleted);
  }

}
