/*
 * Offers read-only access to location types by forwarding lookup by Id, full listing and
 * incremental reads to LocationType_ methods on the API client's Hub. It raises no events and
 * returns each hub result unchanged, including null.
 */
using Shared.Common.Entities;
using Shared.Client.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services
{
    public class ApiLocationTypeService : ILocationTypeService
    {
        private readonly IApiClient _apiClient;

        public ApiLocationTypeService(IApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<LocationType?> FindByIdAsync(Guid id, string[]? includes = null)
        {
            return await _apiClient.Hub.LocationType_FindByIdAsync(id, includes);
        }
        public async Task<List<LocationType>?> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.LocationType_GetAllAsync(includes, includeDeleted);
        }

        public async Task<List<LocationType>?> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.LocationType_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        }
    }
}
