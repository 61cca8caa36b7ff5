/*
 * Exposes a single hub query to client code: the Ids of the currently connected terminals, taken
 * as-is from the API client's Hub and possibly null.
 */
using Shared.Client.Interfaces;

namespace Shared.Client.Services
{
    public class ApiHubService
    {
        private readonly IApiClient _apiClient;

        public ApiHubService(IApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<List<Guid>?> GetConnectedTerminalIdsAsync()
        {
            return await _apiClient.Hub.Hub_GetConnectedTerminalIdsAsync();
        }
    }
}
