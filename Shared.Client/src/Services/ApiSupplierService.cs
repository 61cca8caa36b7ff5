/*
 * Client-side supplier service that forwards every call to the matching Supplier_ hub method.
 * Unlike the series and terminal services, it holds no event store and raises no change events.
 * The hub's save returns a Result, which SaveAsync unwraps through SaveAsync2. Listing and paging
 * also accept a SupplierFilter, which is forwarded unchanged, and SaveManyAsync sends a whole list
 * in one hub call.
 */
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Interfaces;
using ValueObjects = Shared.Common.ValueObjects;

namespace Shared.Client.Services;

public class ApiSupplierService : ISupplierService
{
  private readonly IApiClient _apiClient;

  public ApiSupplierService(IApiClient apiClient)
  {
    _apiClient = apiClient;

  }

  public async Task<Supplier?> FindByIdAsync(Guid id, string[]? includes = null)
  {
    return await _apiClient.Hub.Supplier_FindByIdAsync(id, includes);
  }

  public async Task<Supplier?> FindByCodeAsync(string code, string[]? includes = null)
  {
    return await _apiClient.Hub.Supplier_FindByCodeAsync(code, includes);
  }

  /// <summary>
  /// filter, includes and includeDeleted are forwarded unchanged; a null filter is sent to the hub
  /// as null.
  /// </summary>
  public async Task<List<Supplier>> GetAllAsync(SupplierFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.Supplier_GetAllAsync(filter, includes, includeDeleted);
  }

  public async Task<List<Supplier>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.Supplier_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
  }

  /// <summary>
  /// search and supplierFilter are sent to the hub together, and how they combine is decided there.
  /// </summary>
  public async Task<PaginatedResult<Supplier>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, SupplierFilter? supplierFilter = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Supplier_GetPaginatedAsync(pageNumber, pageSize, search, supplierFilter, includes);
  }

  public async Task<Supplier?> GetFirstAsync(List<ValueObjects.OrderCriterion<Supplier>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Supplier_GetFirstAsync(orderCriteria, includes);
  }

  public async Task<Supplier?> GetLastAsync(List<ValueObjects.OrderCriterion<Supplier>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Supplier_GetLastAsync(orderCriteria, includes);
  }

  public async Task<Supplier?> GetNextAsync(Guid currentId, List<ValueObjects.OrderCriterion<Supplier>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Supplier_GetNextAsync(currentId, orderCriteria, includes);
  }

  public async Task<Supplier?> GetPreviousAsync(Guid currentId, List<ValueObjects.OrderCriterion<Supplier>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Supplier_GetPreviousAsync(currentId, orderCriteria, includes);
  }


  /// <summary>
  /// Returns only the Value of the Result from SaveAsync2, so anything else the Result carries is
  /// dropped here; callers that need the full Result should call SaveAsync2.
  /// </summary>
  public async Task<Supplier> SaveAsync(Supplier supplier)
  {
    return (await SaveAsync2(supplier)).Value;
  }


  /// <summary>
  /// One hub call covers both new and stored suppliers, and no Id check is made here; the hub's
  /// Result is returned as is.
  /// </summary>
  public async Task<Shared.Interfaces.Result<Supplier>> SaveAsync2(Supplier supplier)
  {
    return await _apiClient.Hub.Supplier_SaveAsync(supplier);
  }

  public async Task<bool> DeleteAsync(Supplier supplier)
  {
    return await _apiClient.Hub.Supplier_DeleteAsync(supplier);
  }

  /// <summary>
  /// The whole list goes to the hub in a single call, and the SaveManyResult is returned unchanged;
  /// no per-supplier call is made here.
  /// </summary>
  public async Task<SaveManyResult> SaveManyAsync(List<Supplier> suppliers)
  {
    return await _apiClient.Hub.Supplier_SaveManyAsync(suppliers);
  }
}
