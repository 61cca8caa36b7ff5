/*
 * Read-only client service that lists UOM categories from the hub, either all of them or those
 * changed since a given time, with includes and includeDeleted forwarded unchanged. It raises no
 * events.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiUOMCategoryService : IUOMCategoryService
{
  private readonly IApiClient _apiClient;

  public ApiUOMCategoryService(IApiClient apiClient)
  {
    _apiClient = apiClient;

  }

  public async Task<List<UOMCategory>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.UOMCategory_GetAllAsync(includes, includeDeleted);
  }

  /// <summary>
  /// dateTime is forwarded unchanged, including its DateTime Kind.
  /// </summary>
  public async Task<List<UOMCategory>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.UOMCategory_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
  }
}
