using Microsoft.AspNetCore.SignalR.Client;

namespace Shared.Client.Proxies;
public static partial class HubConnectionExtensions
{
    private sealed partial class GeneratedIApiHub : Shared.Interfaces.IApiHub
    {
        public System.Threading.Tasks.Task<Shared.Common.Entities.Lot> Lot_SaveAsync(Shared.Common.Entities.Lot lot) =>
            connection.InvokeAsync<Shared.Common.Entities.Lot>("Lot_SaveAsync", lot);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.Lot>> Lot_SyncManyAsync(System.Collections.Generic.List<Shared.Common.Entities.Lot> lots) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.Lot>>("Lot_SyncManyAsync", lots);
        public System.Threading.Tasks.Task<Shared.Common.Entities.LotType> LotType_FindByIdAsync(global::System.Guid id, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.LotType>("LotType_FindByIdAsync", id, includes);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.LotType>> LotType_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.LotType>>("LotType_GetAllAsync", includes, includeDeleted);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.LotType>> LotType_GetUpdatedSinceAsync(System.DateTime dateTime, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.LotType>>("LotType_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Models.PackagingMaterialStockModel>> PackagingMaterial_GetPackagingMaterialStockAsync(Shared.Common.Entities.PackSpecProduct packSpecProduct, decimal quantity, global::System.Guid locationId) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Models.PackagingMaterialStockModel>>("PackagingMaterial_GetPackagingMaterialStockAsync", packSpecProduct, quantity, locationId);
        public System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> PackSpec_FindByIdAsync(global::System.Guid id, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.PackSpec>("PackSpec_FindByIdAsync", id, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> PackSpec_FindByCodeAsync(string code, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.PackSpec>("PackSpec_FindByCodeAsync", code, includes);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.PackSpec>> PackSpec_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.PackSpec>>("PackSpec_GetAllAsync", includes, includeDeleted);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.PackSpec>> PackSpec_GetUpdatedSinceAsync(System.DateTime dateTime, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.PackSpec>>("PackSpec_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);
        public System.Threading.Tasks.Task<Shared.Common.PaginatedResult<Shared.Common.Entities.PackSpec>> PackSpec_GetPaginatedAsync(int pageNumber, int pageSize, string search, string[] includes) =>
            connection.InvokeAsync<Shared.Common.PaginatedResult<Shared.Common.Entities.PackSpec>>("PackSpec_GetPaginatedAsync", pageNumber, pageSize, search, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> PackSpec_GetFirstAsync(System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.PackSpec>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.PackSpec>("PackSpec_GetFirstAsync", orderCriteria, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> PackSpec_GetLastAsync(System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.PackSpec>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.PackSpec>("PackSpec_GetLastAsync", orderCriteria, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> PackSpec_GetNextAsync(global::System.Guid currentId, System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.PackSpec>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.PackSpec>("PackSpec_GetNextAsync", currentId, orderCriteria, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> PackSpec_GetPreviousAsync(global::System.Guid currentId, System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.PackSpec>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.PackSpec>("PackSpec_GetPreviousAsync", currentId, orderCriteria, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> PackSpec_AddAsync(Shared.Common.Entities.PackSpec packSpec) =>
            connection.InvokeAsync<Shared.Common.Entities.PackSpec>("PackSpec_AddAsync", packSpec);
        public System.Threading.Tasks.Task<Shared.Common.Entities.PackSpec> PackSpec_UpdateAsync(Shared.Common.Entities.PackSpec packSpec) =>
            connection.InvokeAsync<Shared.Common.Entities.PackSpec>("PackSpec_UpdateAsync", packSpec);
        public System.Threading.Tasks.Task<bool> PackSpec_DeleteAsync(Shared.Common.Entities.PackSpec packSpec) =>
            connection.InvokeAsync<bool>("PackSpec_DeleteAsync", packSpec);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.PackSpecLevel>> PackSpecLevel_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.PackSpecLevel>>("PackSpecLevel_GetAllAsync", includes, includeDeleted);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.PackSpecMaterial>> PackSpecMaterial_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.PackSpecMaterial>>("PackSpecMaterial_GetAllAsync", includes, includeDeleted);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.PackSpecProduct>> PackSpecProduct_GetByProductIdAsync(global::System.Guid productId, string[] includes) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.PackSpecProduct>>("PackSpecProduct_GetByProductIdAsync", productId, includes);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.PackSpecProduct>> PackSpecProduct_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.PackSpecProduct>>("PackSpecProduct_GetAllAsync", includes, includeDeleted);
        public System.Threading.Tasks.Task<Shared.Common.Entities.Product> Product_FindByIdAsync(global::System.Guid id, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.Product>("Product_FindByIdAsync", id, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.Product> Product_FindByReferenceAsync(string reference, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.Product>("Product_FindByReferenceAsync", reference, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.Product> Product_FindByBarcodeAsync(string barcode, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.Product>("Product_FindByBarcodeAsync", barcode, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.Product> Product_FindBySupplierReferenceAsync(global::System.Guid supplierId, string reference, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.Product>("Product_FindBySupplierReferenceAsync", supplierId, reference, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.Product> Product_FindBySupplierGTINAsync(global::System.Guid supplierId, string gtin, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.Product>("Product_FindBySupplierGTINAsync", supplierId, gtin, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.Product> Product_FindByPackagingGTINAsync(string gtin, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.Product>("Product_FindByPackagingGTINAsync", gtin, includes);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.Product>> Product_GetAllAsync(Shared.Common.Filters.ProductFilter filter, string[] includes) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.Product>>("Product_GetAllAsync", filter, includes);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.Product>> Product_GetOfTypeAsync(global::System.Guid productTypeId, string[] includes) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.Product>>("Product_GetOfTypeAsync", productTypeId, includes);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.Product>> Product_GetUpdatedSinceAsync(System.DateTime dateTime, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.Product>>("Product_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);
        public System.Threading.Tasks.Task<Shared.Common.PaginatedResult<Shared.Common.Entities.Product>> Product_GetPaginatedAsync(int pageNumber, int pageSize, string search, Shared.Common.Filters.ProductFilter filter, string[] includes) =>
            connection.InvokeAsync<Shared.Common.PaginatedResult<Shared.Common.Entities.Product>>("Product_GetPaginatedAsync", pageNumber, pageSize, search, filter, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.Product> Product_GetFirstAsync(System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.Product>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.Product>("Product_GetFirstAsync", orderCriteria, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.Product> Product_GetLastAsync(System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.Product>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.Product>("Product_GetLastAsync", orderCriteria, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.Product> Product_GetNextAsync(global::System.Guid currentId, System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.Product>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.Product>("Product_GetNextAsync", currentId, orderCriteria, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.Product> Product_GetPreviousAsync(global::System.Guid currentId, System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.Product>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.Product>("Product_GetPreviousAsync", currentId, orderCriteria, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.Product> Product_AddAsync(Shared.Common.Entities.Product product) =>
            connection.InvokeAsync<Shared.Common.Entities.Product>("Product_AddAsync", product);
        public System.Threading.Tasks.Task<Shared.Common.Entities.Product> Product_UpdateAsync(Shared.Common.Entities.Product product) =>
            connection.InvokeAsync<Shared.Common.Entities.Product>("Product_UpdateAsync", product);
        public System.Threading.Tasks.Task<bool> Product_DeleteAsync(Shared.Common.Entities.Product product) =>
            connection.InvokeAsync<bool>("Product_DeleteAsync", product);
        public System.Threading.Tasks.Task<Shared.Interfaces.SaveManyResult> Product_SaveManyAsync(System.Collections.Generic.List<Shared.Common.Entities.Product> products) =>
            connection.InvokeAsync<Shared.Interfaces.SaveManyResult>("Product_SaveManyAsync", products);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.ProductHandlingUnitTypeMapping>> ProductHandlingUnitTypeMapping_GetAllAsync(Shared.Common.Filters.ProductHandlingUnitTypeMappingFilter filter, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.ProductHandlingUnitTypeMapping>>("ProductHandlingUnitTypeMapping_GetAllAsync", filter, includes, includeDeleted);
        public System.Threading.Tasks.Task<Shared.Common.Entities.ProductHandlingUnitTypeMapping> ProductHandlingUnitTypeMapping_FindByIdAsync(global::System.Guid id, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.ProductHandlingUnitTypeMapping>("ProductHandlingUnitTypeMapping_FindByIdAsync", id, includes);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.ProductHandlingUnitTypeMapping>> ProductHandlingUnitTypeMapping_GetUpdatedSinceAsync(System.DateTime dateTime, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.ProductHandlingUnitTypeMapping>>("ProductHandlingUnitTypeMapping_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);
        public System.Threading.Tasks.Task<Shared.Common.PaginatedResult<Shared.Common.Entities.ProductHandlingUnitTypeMapping>> ProductHandlingUnitTypeMapping_GetPaginatedAsync(int pageNumber, int pageSize, string search, string[] includes) =>
            connection.InvokeAsync<Shared.Common.PaginatedResult<Shared.Common.Entities.ProductHandlingUnitTypeMapping>>("ProductHandlingUnitTypeMapping_GetPaginatedAsync", pageNumber, pageSize, search, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.ProductHandlingUnitTypeMapping> ProductHandlingUnitTypeMapping_AddAsync(Shared.Common.Entities.ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping) =>
            connection.InvokeAsync<Shared.Common.Entities.ProductHandlingUnitTypeMapping>("ProductHandlingUnitTypeMapping_AddAsync", productHandlingUnitTypeMapping);
        public System.Threading.Tasks.Task<Shared.Common.Entities.ProductHandlingUnitTypeMapping> ProductHandlingUnitTypeMapping_UpdateAsync(Shared.Common.Entities.ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping) =>
            connection.InvokeAsync<Shared.Common.Entities.ProductHandlingUnitTypeMapping>("ProductHandlingUnitTypeMapping_UpdateAsync", productHandlingUnitTypeMapping);
        public System.Threading.Tasks.Task<bool> ProductHandlingUnitTypeMapping_DeleteAsync(Shared.Common.Entities.ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping) =>
            connection.InvokeAsync<bool>("ProductHandlingUnitTypeMapping_DeleteAsync", productHandlingUnitTypeMapping);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.ProductEggSizeMapping>> ProductEggSizeMapping_GetAllAsync(Shared.Common.Filters.ProductEggSizeMappingFilter filter, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.ProductEggSizeMapping>>("ProductEggSizeMapping_GetAllAsync", filter, includes, includeDeleted);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.ProductEggSizeMapping>> ProductEggSizeMapping_GetUpdatedSinceAsync(System.DateTime dateTime, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.ProductEggSizeMapping>>("ProductEggSizeMapping_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);
        public System.Threading.Tasks.Task<Shared.Common.Entities.ProductEggSizeMapping> ProductEggSizeMapping_FindByIdAsync(global::System.Guid id, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.ProductEggSizeMapping>("ProductEggSizeMapping_FindByIdAsync", id, includes);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.ProductEggSizeMapping>> ProductEggSizeMapping_GetByProductIdAsync(global::System.Guid productId, string[] includes) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.ProductEggSizeMapping>>("ProductEggSizeMapping_GetByProductIdAsync", productId, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.ProductEggSizeMapping> ProductEggSizeMapping_AddAsync(Shared.Common.Entities.ProductEggSizeMapping productEggSizeMapping) =>
            connection.InvokeAsync<Shared.Common.Entities.ProductEggSizeMapping>("ProductEggSizeMapping_AddAsync", productEggSizeMapping);
        public System.Threading.Tasks.Task<Shared.Common.Entities.ProductEggSizeMapping> ProductEggSizeMapping_UpdateAsync(Shared.Common.Entities.ProductEggSizeMapping productEggSizeMapping) =>
            connection.InvokeAsync<Shared.Common.Entities.ProductEggSizeMapping>("ProductEggSizeMapping_UpdateAsync", productEggSizeMapping);
        public System.Threading.Tasks.Task<bool> ProductEggSizeMapping_DeleteAsync(Shared.Common.Entities.ProductEggSizeMapping productEggSizeMapping) =>
            connection.InvokeAsync<bool>("ProductEggSizeMapping_DeleteAsync", productEggSizeMapping);
        public System.Threading.Tasks.Task<Shared.Common.Entities.ProductionBatch> ProductionBatch_FindByIdAsync(global::System.Guid productionBatchId, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.ProductionBatch>("ProductionBatch_FindByIdAsync", productionBatchId, includes);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.ProductionBatch>> ProductionBatch_GetAllAsync(Shared.Common.Filters.ProductionBatchFilter filter, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.ProductionBatch>>("ProductionBatch_GetAllAsync", filter, includes, includeDeleted);
        public System.Threading.Tasks.Task<Shared.Common.Entities.ProductionBatch> ProductionBatch_SaveAsync(Shared.Common.Entities.ProductionBatch productionBatch) =>
            connection.InvokeAsync<Shared.Common.Entities.ProductionBatch>("ProductionBatch_SaveAsync", productionBatch);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.ProductPackaging>> ProductPackaging_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.ProductPackaging>>("ProductPackaging_GetAllAsync", includes, includeDeleted);
        public System.Threading.Tasks.Task<Shared.Common.Entities.ProductPackagingType> ProductPackagingType_FindByIdAsync(global::System.Guid productPackagingTypeId, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.ProductPackagingType>("ProductPackagingType_FindByIdAsync", productPackagingTypeId, includes);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.ProductPackagingType>> ProductPackagingType_GetAllAsync(string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.ProductPackagingType>>("ProductPackagingType_GetAllAsync", includes, includeDeleted);
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Shared.Common.Entities.ProductPackagingType>> ProductPackagingType_GetUpdatedSinceAsync(System.DateTime dateTime, string[] includes, bool includeDeleted) =>
            connection.InvokeAsync<System.Collections.Generic.List<Shared.Common.Entities.ProductPackagingType>>("ProductPackagingType_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);
        public System.Threading.Tasks.Task<Shared.Common.PaginatedResult<Shared.Common.Entities.ProductPackagingType>> ProductPackagingType_GetPaginatedAsync(int pageNumber, int pageSize, string search, string[] includes) =>
            connection.InvokeAsync<Shared.Common.PaginatedResult<Shared.Common.Entities.ProductPackagingType>>("ProductPackagingType_GetPaginatedAsync", pageNumber, pageSize, search, includes);
        public System.Threading.Tasks.Task<Shared.Common.Entities.ProductPackagingType> ProductPackagingType_GetFirstAsync(System.Collections.Generic.List<Shared.Common.ValueObjects.OrderCriterion<Shared.Common.Entities.ProductPackagingType>> orderCriteria, string[] includes) =>
            connection.InvokeAsync<Shared.Common.Entities.ProductPackagingType>("ProductPackagingType_GetFirstAsync", orderCriteria, includes);
    }
}
