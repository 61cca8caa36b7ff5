/*
 * Satisfies the activity status interface by awaiting the matching hub call on the injected API
 * client. When callers omit the arguments, no includes are sent and deleted rows are excluded.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiActivityStatusService : IActivityStatusService
{
    private readonly IApiClient _apiClient;

    public ApiActivityStatusService(IApiClient apiClient)
    {
        this._apiClient = apiClient;
    }

    public async Task<List<ActivityStatus>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        return await this._apiClient.Hub.ActivityStatus_GetAllAsync(includes, includeDeleted);
    }

}
