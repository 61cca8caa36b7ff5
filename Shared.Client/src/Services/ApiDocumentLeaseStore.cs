/*
 * Manages document leases by forwarding each call to the matching DocumentLease_ hub method and
 * returning the hub's answer as it is. No lease state is held in this class, so every decision
 * about acquiring, renewing or releasing rests on what the hub returns. A lease links a document
 * to a terminal for a ttl span.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

/// <summary>
/// Client-side API implementation of <see cref="IDocumentLeaseStore"/>.
/// Backed by the server's <c>DocumentLease</c> hub methods.
/// </summary>
public class ApiDocumentLeaseStore : IDocumentLeaseStore
{
    private readonly IApiClient _apiClient;
    private readonly IEntityEventStore _entityEventStore;

    public ApiDocumentLeaseStore(IApiClient apiClient, IEntityEventStore entityEventStore)
    {
        _apiClient = apiClient;
        _entityEventStore = entityEventStore;
    }

    public async Task<IReadOnlyCollection<DocumentLease>> GetActiveAsync()
    {
        return await _apiClient.Hub.DocumentLease_GetActiveAsync();
    }

    public async Task<DocumentLease?> FindByDocumentIdAsync(Guid documentId)
    {
        return await _apiClient.Hub.DocumentLease_FindByDocumentIdAsync(documentId);
    }

    public async Task<DocumentLease?> AcquireAsync(Guid documentId, Guid terminalId, TimeSpan ttl)
    {
        // The document id, terminal id and ttl are sent unchanged, and a null lease from the hub
        // is passed back to the caller.
        return await _apiClient.Hub.DocumentLease_AcquireAsync(documentId, terminalId, ttl);
    }

    public async Task<DocumentLease?> RenewAsync(DocumentLease documentLease, TimeSpan ttl)
    {
        // Renewal sends the whole lease object, not just its id, together with the new ttl.
        return await _apiClient.Hub.DocumentLease_RenewAsync(documentLease, ttl);
    }

    public async Task<bool> ReleaseAsync(DocumentLease documentLease)
    {
        // The boolean result comes straight from the hub's release call.
        return await _apiClient.Hub.DocumentLease_ReleaseAsync(documentLease);
    }

    public async Task<DocumentLease?> ForceAcquireAsync(Guid documentId, Guid terminalId, TimeSpan ttl)
    {
        // Takes the same arguments as AcquireAsync but calls the separate
        // DocumentLease_ForceAcquireAsync hub method.
        return await _apiClient.Hub.DocumentLease_ForceAcquireAsync(documentId, terminalId, ttl);
    }
}
