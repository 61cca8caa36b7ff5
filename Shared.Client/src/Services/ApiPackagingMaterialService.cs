/*
 * Asks the API hub for the packaging-material stock a pack-spec product needs, for a quantity at
 * one location.
 */
namespace Shared.Client.Services;

public class ApiPackagingMaterialService : Shared.Interfaces.IPackagingMaterialService
{
    private readonly Shared.Client.Interfaces.IApiClient _apiClient;

    public ApiPackagingMaterialService(Shared.Client.Interfaces.IApiClient apiClient)
    {
        this._apiClient = apiClient;
    }

    public async System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Models.PackagingMaterialStockModel>> GetPackagingMaterialStockAsync(Shared.Common.Entities.PackSpecProduct packSpecProduct, decimal quantity, System.Guid locationId)
    {
        // All three arguments go to the hub unchanged; the hub works out the stock models and
        // their contents.
        return await this._apiClient.Hub.PackagingMaterial_GetPackagingMaterialStockAsync(packSpecProduct, quantity, locationId);
    }
}
