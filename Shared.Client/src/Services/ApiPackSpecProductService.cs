/*
 * Reads pack-spec products directly from the API hub with no caching or events. Every call is a
 * fresh hub round trip.
 */
namespace Shared.Client.Services;

public class ApiPackSpecProductService : Shared.Interfaces.IPackSpecProductService
{
    private readonly Shared.Client.Interfaces.IApiClient _apiClient;
    private readonly Shared.Events.Interfaces.IEntityEventStore _entityEventStore;

    public ApiPackSpecProductService(Shared.Client.Interfaces.IApiClient apiClient, Shared.Events.Interfaces.IEntityEventStore entityEventStore)
    {
        this._apiClient = apiClient;
        this._entityEventStore = entityEventStore;
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.PackSpecProduct>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        return await this._apiClient.Hub.PackSpecProduct_GetAllAsync(includes, includeDeleted);
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.PackSpecProduct>> GetByProductIdAsync(System.Guid productId, string[]? includes = null)
    {
        // The product filter is applied on the hub side, so only pack-spec products for productId
        // are transferred; includes selects related data to load with them.
        return await this._apiClient.Hub.PackSpecProduct_GetByProductIdAsync(productId, includes);
    }
}
