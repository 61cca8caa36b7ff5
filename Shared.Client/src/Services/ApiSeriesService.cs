/*
 * Client-side implementation of ISeriesService that forwards each call to the matching Series_
 * method on the API client's hub and returns its result unchanged. The query methods look series
 * up by id or code, list them, page them, and step first, last, next or previous by order
 * criteria; they only pass their arguments on. The write methods first await the hub call and then
 * raise a created, updated or deleted event on the entity event store. Subscribers therefore hear
 * of a change only after the hub has answered, and if the hub call throws, no event is raised.
 */
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using ValueObjects = Shared.Common.ValueObjects;

namespace Shared.Client.Services;

public class ApiSeriesService : ISeriesService
{
  /// <summary>
  /// Hub gateway used by every method; this class caches nothing between calls.
  /// </summary>
  private readonly IApiClient _apiClient;
  /// <summary>
  /// Receives the change events that the write methods raise after the hub call returns.
  /// </summary>
  private readonly IEntityEventStore _entityEventStore;

  public ApiSeriesService(IApiClient apiClient, IEntityEventStore entityEventStore)
  {
    _apiClient = apiClient;
    _entityEventStore = entityEventStore;
  }


  /// <summary>
  /// includes names related data to load; null is passed to the hub as is.
  /// </summary>
  public async Task<Series?> FindByIdAsync(Guid id, string[]? includes = null)
  {
    return await _apiClient.Hub.Series_FindByIdAsync(id, includes);
  }

  public async Task<Series?> FindByCodeAsync(string code, string[]? includes = null)
  {
    return await _apiClient.Hub.Series_FindByCodeAsync(code, includes);
  }

  public async Task<List<Series>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.Series_GetAllAsync(includes, includeDeleted);
  }

  public async Task<List<Series>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.Series_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
  }

  /// <summary>
  /// pageNumber, pageSize and search are not checked here; zero or negative values reach the hub
  /// unchanged.
  /// </summary>
  public async Task<PaginatedResult<Series>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Series_GetPaginatedAsync(pageNumber, pageSize, search, includes);
  }

  /// <summary>
  /// With null order criteria, the ordering that decides which series is first is left to the hub.
  /// </summary>
  public async Task<Series?> GetFirstAsync(List<ValueObjects.OrderCriterion<Series>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Series_GetFirstAsync(orderCriteria, includes);
  }

  public async Task<Series?> GetLastAsync(List<ValueObjects.OrderCriterion<Series>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Series_GetLastAsync(orderCriteria, includes);
  }

  public async Task<Series?> GetNextAsync(Guid currentId, List<ValueObjects.OrderCriterion<Series>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Series_GetNextAsync(currentId, orderCriteria, includes);
  }

  public async Task<Series?> GetPreviousAsync(Guid currentId, List<ValueObjects.OrderCriterion<Series>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Series_GetPreviousAsync(currentId, orderCriteria, includes);
  }

  public async Task<Series> AddAsync(Series series)
  {
    var entity = await _apiClient.Hub.Series_AddAsync(series);

    // The event carries the entity the hub returned, so fields filled in by the server are in it.
    await _entityEventStore.Raise(new EntityCreatedEvent<Series>(entity));
    return entity;
  }

  public async Task<Series> UpdateAsync(Series series)
  {
    var entity = await _apiClient.Hub.Series_UpdateAsync(series);
    // Unlike AddAsync, the updated event is built from the series passed in rather than from the
    // entity the hub returned.
    await _entityEventStore.Raise(new EntityUpdatedEvent<Series>(series));
    return entity;
  }

  public async Task<Series> SaveAsync(Series series)
  {
    // A null Id marks a series never stored, so it goes to AddAsync, and any Id goes to
    // UpdateAsync. Example: a new series with Id null raises a created event; once the hub has
    // assigned an Id, saving it again raises an updated event.
    if (series.Id is null) return await AddAsync(series);
    return await UpdateAsync(series);
  }

  public async Task<bool> DeleteAsync(Series series)
  {
    // The deleted event is raised only when the hub returns true.
    var deleted = await _apiClient.Hub.Series_DeleteAsync(series);
    if (deleted) await _entityEventStore.Raise(new EntityDeletedEvent<Series>(series));
    return deleted;
  }
}
