/*
 * Reads pack-spec materials directly from the API hub with no caching, passing the includes and
 * includeDeleted arguments through unchanged.
 */
namespace Shared.Client.Services;

public class ApiPackSpecMaterialService : Shared.Interfaces.IPackSpecMaterialService
{
    private readonly Shared.Client.Interfaces.IApiClient _apiClient;
    private readonly Shared.Events.Interfaces.IEntityEventStore _entityEventStore;

    public ApiPackSpecMaterialService(Shared.Client.Interfaces.IApiClient apiClient, Shared.Events.Interfaces.IEntityEventStore entityEventStore)
    {
        this._apiClient = apiClient;
        this._entityEventStore = entityEventStore;
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.PackSpecMaterial>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        // The hub's list is returned as it arrives, with no null check or copy.
        return await this._apiClient.Hub.PackSpecMaterial_GetAllAsync(includes, includeDeleted);
    }
}
