/*
 * Gives client code read-only inventory figures by forwarding each query to an Inventory_ method
 * on the API client's Hub and returning the hub's result unchanged. Most queries take an optional
 * InventoryFilter, which is passed through as null when omitted. No method writes data or raises
 * events, and the service holds no state besides the API client.
 */
using Shared.Common.Entities;
using Shared.Client.Interfaces;
using Shared.Common.Filters;
using Shared.Common.Models;
using Shared.Common.ValueObjects;
using Shared.Interfaces;

namespace Shared.Client.Services
{
    public class ApiInventoryService : IInventoryService
    {
        private readonly IApiClient _apiClient;

        public ApiInventoryService(IApiClient apiClient)
        {
            _apiClient = apiClient;
        }


        public async Task<List<RawStockLevel>?> GetRawStockLevelsAsync(InventoryFilter? filter = null)
        {
            return await _apiClient.Hub.Inventory_GetRawStockLevelsAsync(filter);
        }

        public async Task<List<StockLevel>?> GetStockLevelsAsync(InventoryFilter? filter = null)
        {
            return await _apiClient.Hub.Inventory_GetStockLevelsAsync(filter);
        }

        public async Task<List<HandlingUnit>?> GetHandlingUnitsInLocationAsync(Guid locationId, Guid? productTypeId = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Inventory_GetHandlingUnitsInLocationAsync(locationId, productTypeId, includes);
        }
        public async Task<List<StockMovement>?> GetStockHistoryAsync(InventoryFilter? filter = null)
        {
            return await _apiClient.Hub.Inventory_GetStockHistoryAsync(filter);
        }

        public async Task<StockBalance?> GetStockBalanceAsync(Guid productId)
        {
            return await _apiClient.Hub.Inventory_GetStockBalanceAsync(productId);
        }

        /// <summary>
        /// Unlike the list queries, the two bulk stock lookups are declared non-nullable. This one
        /// returns one quantity per product Id as a dictionary, and the next returns a list of
        /// ProductQuantity entries.
        /// </summary>
        public async Task<Dictionary<Guid, decimal>> GetCurrentStockForProductsAsync(List<Guid> productIds, InventoryFilter? filter = null)
        {
            return await _apiClient.Hub.Inventory_GetCurrentStockForProductsAsync(productIds, filter);
        }

        public async Task<List<ProductQuantity>> GetCurrentStockForProductsAndPackagingsAsync(List<Guid> productIds, InventoryFilter? filter = null)
        {
            return await _apiClient.Hub.Inventory_GetCurrentStockForProductsAndPackagingsAsync(productIds, filter);
        }
    }
}
