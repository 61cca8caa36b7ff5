/*
 * Client service for terminal states. It forwards reads to the TerminalState_ hub methods and, on
 * add or update, raises a created or updated event built from the entity the hub returned.
 * SaveAsync routes by Id, and there is no delete method.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiTerminalStateService : ITerminalStateService
{
  private readonly IApiClient _apiClient;


  private readonly IEntityEventStore _entityEventStore;

  public ApiTerminalStateService(IApiClient apiClient, IEntityEventStore entityEventStore)
  {
    _apiClient = apiClient;
    _entityEventStore = entityEventStore;

  }

  public async Task<TerminalState?> FindByIdAsync(Guid id, string[]? includes = null)
  {
    return await _apiClient.Hub.TerminalState_FindByIdAsync(id, includes);
  }


  public async Task<List<TerminalState>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.TerminalState_GetAllAsync(includes, includeDeleted);
  }

  /// <summary>
  /// dateTime, includes and includeDeleted are forwarded unchanged to the hub.
  /// </summary>
  public async Task<List<TerminalState>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
  {
    return await _apiClient.Hub.TerminalState_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
  }

  public async Task<TerminalState> AddAsync(TerminalState terminalState)
  {
    // The created event below uses this returned entity, so it includes any Id the server
    // assigned.
    var entity = await _apiClient.Hub.TerminalState_AddAsync(terminalState);
    _entityEventStore.Raise(new EntityCreatedEvent<TerminalState>(entity));
    return entity;
  }


  public async Task<TerminalState> UpdateAsync(TerminalState terminalState)
  {
    var entity = await _apiClient.Hub.TerminalState_UpdateAsync(terminalState);
    _entityEventStore.Raise(new EntityUpdatedEvent<TerminalState>(entity));
    return entity;
  }

  public async Task<TerminalState?> SaveAsync(TerminalState terminalState)
  {
    // A null Id sends the state to AddAsync and a created event; any Id sends it to UpdateAsync
    // and an updated event.
    if (terminalState.Id is null) return await AddAsync(terminalState);

    return await UpdateAsync(terminalState);
  }

}
