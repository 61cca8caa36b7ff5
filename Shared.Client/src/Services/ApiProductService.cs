/*
 * Passes every product lookup, listing, paging and navigation call to the remote hub and returns
 * its result as is. Writes go through AddAsync or UpdateAsync, and SaveAsync chooses between them
 * by whether the product has an Id. Each completed write raises an entity event on the shared
 * store so listeners can refresh. Bulk saves raise one aggregate event carrying the counts the hub
 * reports, not one event per product.
 */
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.ValueObjects;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiProductService : IProductService
{
    private readonly IApiClient _apiClient;
    private readonly IEntityEventStore _entityEventStore;

    public ApiProductService(IApiClient apiClient, IEntityEventStore entityEventStore)
    {
        _apiClient = apiClient;
        _entityEventStore = entityEventStore;
    }

    /// <summary>
    /// The Find methods send their lookup key to the hub as given, without trimming or validation,
    /// and return whatever nullable product it yields.
    /// </summary>
    public async Task<Product?> FindByIdAsync(Guid id, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_FindByIdAsync(id, includes);
    }

    public async Task<Product?> FindByReferenceAsync(string reference, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_FindByReferenceAsync(reference, includes);
    }

    public async Task<Product?> FindByBarcodeAsync(string barcode, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_FindByBarcodeAsync(barcode, includes);
    }

    /// <summary>
    /// Supplier lookups send both the supplier Id and the reference or GTIN, so the hub can match
    /// within that supplier.
    /// </summary>
    public async Task<Product?> FindBySupplierReferenceAsync(Guid supplierId, string reference, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_FindBySupplierReferenceAsync(supplierId, reference, includes);
    }

    public async Task<Product?> FindBySupplierGTINAsync(Guid supplierId, string gtin, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_FindBySupplierGTINAsync(supplierId, gtin, includes);
    }


    public async Task<Product?> FindByPackagingGTINAsync(string gtin, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_FindByPackagingGTINAsync(gtin, includes);
    }

    /// <summary>
    /// The filter and includes may both be null, and the result type is nullable, so callers must
    /// handle a null list from the hub.
    /// </summary>
    public async Task<List<Product>?> GetAllAsync(ProductFilter? filter = null, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_GetAllAsync(filter, includes);
    }

    public async Task<List<Product>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        return await _apiClient.Hub.Product_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
    }

    public async Task<List<Product>> GetOfTypeAsync(Guid productTypeId, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_GetOfTypeAsync(productTypeId, includes);
    }

    public async Task<PaginatedResult<Product>?> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, ProductFilter? filter = null, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_GetPaginatedAsync(pageNumber, pageSize, search, filter, includes);
    }

    public async Task<Product?> GetFirstAsync(List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_GetFirstAsync(orderCriteria, includes);
    }

    public async Task<Product?> GetLastAsync(List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_GetLastAsync(orderCriteria, includes);
    }

    public async Task<Product?> GetNextAsync(Guid currentId, List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_GetNextAsync(currentId, orderCriteria, includes);
    }

    public async Task<Product?> GetPreviousAsync(Guid currentId, List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null)
    {
        return await _apiClient.Hub.Product_GetPreviousAsync(currentId, orderCriteria, includes);
    }

    public async Task<Product> AddAsync(Product product)
    {
        // The created event wraps the product returned by the hub, not the argument passed in.
        var result = await _apiClient.Hub.Product_AddAsync(product);
        await _entityEventStore.Raise(new EntityCreatedEvent<Product>(result));
        return result;
    }

    public async Task<Product> UpdateAsync(Product product)
    {
        var result = await _apiClient.Hub.Product_UpdateAsync(product);
        // Unlike AddAsync, the updated event wraps the product the caller passed, not the hub's
        // result.
        await _entityEventStore.Raise(new EntityUpdatedEvent<Product>(product));
        return result;
    }

    public async Task<Product?> SaveAsync(Product product)
    {
        // A product without an Id is treated as new; any product with an Id, even one the server
        // does not know, goes to UpdateAsync.
        if (!product.Id.HasValue)
            return await AddAsync(product);
        return await UpdateAsync(product);
    }

    public async Task<bool> DeleteAsync(Product product)
    {
        var result = await _apiClient.Hub.Product_DeleteAsync(product);
        // The deleted event is raised only when the hub reports success, so a failed delete
        // notifies no listeners.
        if (result) await _entityEventStore.Raise(new EntityDeletedEvent<Product>(product));
        return result;
    }

    public async Task<SaveManyResult> SaveManyAsync(List<Product> products)
    {
        var result = await _apiClient.Hub.Product_SaveManyAsync(products);
        // The deleted count is passed as zero; for example, a hub result of 3 created and 2
        // updated raises one event with counts 3, 2 and 0.
        await _entityEventStore.Raise(new EntitiesChangedEvent<Product>(result.CreatedCount, result.UpdatedCount, 0));
        return result;
    }
}
