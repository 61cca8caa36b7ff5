/*
 * Client-side terminal service that forwards queries to the matching Terminal_ hub methods and
 * follows writes with change events. The queries cover lookup by id or code, listing all terminals
 * or those of a terminal type code, changes since a time, paging, and first, last, next or
 * previous navigation by order criteria. AddAsync and UpdateAsync await the hub, then raise a
 * created or updated event carrying the entity the hub returned. DeleteAsync raises its event only
 * when the hub reports true, and SaveAsync chooses add or update by whether the terminal has an
 * Id.
 */
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using ValueObjects = Shared.Common.ValueObjects;

namespace Shared.Client.Services;

public class ApiTerminalService : ITerminalService
{
  /// <summary>
  /// Hub gateway used by every method; nothing is cached between calls.
  /// </summary>
  private readonly IApiClient _apiClient;

  /// <summary>
  /// Event store that the write methods notify after the hub call completes.
  /// </summary>
  private readonly IEntityEventStore _entityEventStore;

  public ApiTerminalService(IApiClient apiClient, IEntityEventStore entityEventStore)
  {
    _apiClient = apiClient;

    _entityEventStore = entityEventStore;
  }

  public async Task<Terminal?> FindByIdAsync(Guid id, string[]? includes = null)
  {
    return await _apiClient.Hub.Terminal_FindByIdAsync(id, includes);
  }

  public async Task<Terminal?> FindByCodeAsync(string code, string[]? includes = null)
  {
    return await _apiClient.Hub.Terminal_FindByCodeAsync(code, includes);
  }


  public async Task<List<Terminal>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.Terminal_GetAllAsync(includes, includeDeleted);
  }


  /// <summary>
  /// terminalTypeCode is passed to the hub as given; no trimming or case change is done here.
  /// </summary>
  public async Task<List<Terminal>> GetByTerminalTypeCodeAsync(string terminalTypeCode, string[]? includes = null)
  {
    return await _apiClient.Hub.Terminal_GetByTerminalTypeCodeAsync(terminalTypeCode, includes);
  }

  /// <summary>
  /// dateTime is forwarded unchanged, so its Kind, UTC or local, reaches the hub as the caller set
  /// it.
  /// </summary>
  public async Task<List<Terminal>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.Terminal_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
  }

  /// <summary>
  /// pageNumber and pageSize are not checked here; zero or negative values reach the hub unchanged.
  /// </summary>
  public async Task<PaginatedResult<Terminal>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Terminal_GetPaginatedAsync(pageNumber, pageSize, search, includes);
  }

  public async Task<Terminal?> GetFirstAsync(List<ValueObjects.OrderCriterion<Terminal>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Terminal_GetFirstAsync(orderCriteria, includes);
  }

  public async Task<Terminal?> GetLastAsync(List<ValueObjects.OrderCriterion<Terminal>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Terminal_GetLastAsync(orderCriteria, includes);
  }

  public async Task<Terminal?> GetNextAsync(Guid currentId, List<ValueObjects.OrderCriterion<Terminal>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Terminal_GetNextAsync(currentId, orderCriteria, includes);
  }

  public async Task<Terminal?> GetPreviousAsync(Guid currentId, List<ValueObjects.OrderCriterion<Terminal>>? orderCriteria = null, string[]? includes = null)
  {
    return await _apiClient.Hub.Terminal_GetPreviousAsync(currentId, orderCriteria, includes);
  }

  public async Task<Terminal> AddAsync(Terminal terminal)
  {
    var entity = await _apiClient.Hub.Terminal_AddAsync(terminal);
    // The event carries the entity returned by the hub, so it includes any values the server set.
    await _entityEventStore.Raise(new EntityCreatedEvent<Terminal>(entity));
    return entity;
  }

  public async Task<Terminal> UpdateAsync(Terminal terminal)
  {
    var entity = await _apiClient.Hub.Terminal_UpdateAsync(terminal);
    // Unlike the series service, the updated event is built from the hub's returned entity, so
    // values changed by the server are in it.
    await _entityEventStore.Raise(new EntityUpdatedEvent<Terminal>(entity));
    return entity;
  }

  public async Task<Terminal?> SaveAsync(Terminal terminal)
  {
    // A null Id means the terminal was never stored, so it is added; any other Id means it is
    // updated. The return type allows null, but both branches return the hub's entity.
    if (terminal.Id is null) return await AddAsync(terminal);
    return await UpdateAsync(terminal);
  }

  public async Task<bool> DeleteAsync(Terminal terminal)
  {
    var deleted = await _apiClient.Hub.Terminal_DeleteAsync(terminal);
    // The delete event uses the terminal passed in and is raised only when the hub reports true.
    if (deleted) await _entityEventStore.Raise(new EntityDeletedEvent<Terminal>(terminal));
    return deleted;
  }
}
