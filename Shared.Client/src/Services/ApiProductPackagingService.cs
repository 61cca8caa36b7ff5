/*
 * Fetches the full list of product packagings by passing the optional includes and the
 * include-deleted flag to the remote hub and returning its list unchanged.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiProductPackagingService : IProductPackagingService
{
    private readonly IApiClient _apiClient;

    public ApiProductPackagingService(IApiClient apiClient)
    {
        _apiClient = apiClient;
    }

    public async Task<List<ProductPackaging>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        return await _apiClient.Hub.ProductPackaging_GetAllAsync(includes, includeDeleted);
    }

}
