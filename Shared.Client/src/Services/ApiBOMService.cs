/*
 * Implements BOM reads and writes by awaiting the matching hub methods on the injected API client,
 * passing arguments and results through unchanged.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiBOMService : IBOMService
{
    private readonly IApiClient _apiClient;

    public ApiBOMService(IApiClient apiClient)
    {
        this._apiClient = apiClient;
    }

    public async Task<BOM?> FindByIdAsync(Guid id, string[]? includes = null)
    {
        return await this._apiClient.Hub.BOM_FindByIdAsync(id, includes);
    }

    /// <summary>
    /// When callers omit the arguments, no includes are sent and deleted rows are excluded.
    /// </summary>
    public async Task<List<BOM>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        return await this._apiClient.Hub.BOM_GetAllAsync(includes, includeDeleted);
    }

    public async Task<List<BOM>> GetByProductIdAsync(Guid productId, string[]? includes = null)
    {
        return await this._apiClient.Hub.BOM_GetByProductIdAsync(productId, includes);
    }

    /// <summary>
    /// Add and update return the server's copy or null; the object passed in is not modified here.
    /// </summary>
    public async Task<BOM?> AddAsync(BOM bom)
    {
        return await this._apiClient.Hub.BOM_AddAsync(bom);
    }

    public async Task<BOM?> UpdateAsync(BOM bom)
    {
        return await this._apiClient.Hub.BOM_UpdateAsync(bom);
    }

    public async Task<bool> DeleteAsync(BOM bom)
    {
        return await this._apiClient.Hub.BOM_DeleteAsync(bom);
    }

}
