/*
 * Client service for terminal templates that forwards reads to the TerminalTemplate_ hub methods:
 * listing, changes since a time, paging, lookup by id, and first, last, next or previous
 * navigation by order criteria. AddAsync and UpdateAsync call the hub and then raise a created or
 * updated event built from the entity it returned. DeleteAsync raises a deleted event built from
 * the template passed in, and SaveAsync picks add or update by whether the template has an Id.
 */
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using ValueObjects = Shared.Common.ValueObjects;

namespace Shared.Client.Services;

public class ApiTerminalTemplateService : ITerminalTemplateService
{
  /// <summary>
  /// Hub gateway used by every method; no results are kept between calls.
  /// </summary>
  private readonly IApiClient _apiClient;

  /// <summary>
  /// Event store that receives the created, updated and deleted events.
  /// </summary>
  private readonly IEntityEventStore _entityEventStore;

  public ApiTerminalTemplateService(IApiClient apiClient, IEntityEventStore entityEventStore)
  {
    _apiClient = apiClient;

    _entityEventStore = entityEventStore;
  }


  public async Task<List<TerminalTemplate>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.TerminalTemplate_GetAllAsync(includes, includeDeleted);
  }

  public async Task<List<TerminalTemplate>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.TerminalTemplate_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
  }

  /// <summary>
  /// Paging arguments and search are forwarded unchanged; no bounds are checked here.
  /// </summary>
  public async Task<PaginatedResult<TerminalTemplate>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
  {
    return await _apiClient.Hub.TerminalTemplate_GetPaginatedAsync(pageNumber, pageSize, search, includes);
  }

  public async Task<TerminalTemplate?> FindByIdAsync(Guid id, string[]? includes = null)
  {
    return await _apiClient.Hub.TerminalTemplate_FindByIdAsync(id, includes);
  }

  /// <summary>
  /// With null order criteria, the ordering that decides which template comes first is left to the
  /// hub.
  /// </summary>
  public async Task<TerminalTemplate?> GetFirstAsync(List<ValueObjects.OrderCriterion<TerminalTemplate>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.TerminalTemplate_GetFirstAsync(orderCriteria, includes);
  }

  public async Task<TerminalTemplate?> GetLastAsync(List<ValueObjects.OrderCriterion<TerminalTemplate>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.TerminalTemplate_GetLastAsync(orderCriteria, includes);
  }

  /// <summary>
  /// The nullable result covers the case where the hub returns no template after currentId.
  /// </summary>
  public async Task<TerminalTemplate?> GetNextAsync(Guid currentId, List<ValueObjects.OrderCriterion<TerminalTemplate>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.TerminalTemplate_GetNextAsync(currentId, orderCriteria, includes);
  }

  public async Task<TerminalTemplate?> GetPreviousAsync(Guid currentId, List<ValueObjects.OrderCriterion<TerminalTemplate>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.TerminalTemplate_GetPreviousAsync(currentId, orderCriteria, includes);
  }

  public async Task<TerminalTemplate> AddAsync(TerminalTemplate terminalTemplate)
  {
    var entity = await _apiClient.Hub.TerminalTemplate_AddAsync(terminalTemplate);
    _entityEventStore.Raise(new EntityCreatedEvent<TerminalTemplate>(entity));
    return entity;
  }

  public async Task<TerminalTemplate> UpdateAsync(TerminalTemplate terminalTemplate)
  {
    var entity = await _apiClient.Hub.TerminalTemplate_UpdateAsync(terminalTemplate);
    // The event is built from the returned entity, so values set by the server appear in it.
    _entityEventStore.Raise(new EntityUpdatedEvent<TerminalTemplate>(entity));
    return entity;
  }

  public async Task<TerminalTemplate?> SaveAsync(TerminalTemplate terminalTemplate)
  {
    // A null Id means a new template and goes to AddAsync; any other Id goes to UpdateAsync. Both
    // paths return the hub's entity, even though the signature allows null.
    if (terminalTemplate.Id is null) return await AddAsync(terminalTemplate);
    return await UpdateAsync(terminalTemplate);
  }

  public async Task<bool> DeleteAsync(TerminalTemplate terminalTemplate)
  {
    var deleted = await _apiClient.Hub.TerminalTemplate_DeleteAsync(terminalTemplate);
    // The deleted event is built from the template passed in, because the hub returns only a bool.
    _entityEventStore.Raise(new EntityDeletedEvent<TerminalTemplate>(terminalTemplate));
    return deleted;
  }
}
