using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// The server's leases on documents, kept in memory: one lease a document, alive until it
/// expires. While one terminal holds a live lease no other terminal acquires it, unless forced.
/// </summary>
public class DocumentLeaseStore : IDocumentLeaseStore
{
    private readonly object _gate = new();
    private readonly Dictionary<Guid, DocumentLease> _leases = new();

    public Task<IReadOnlyCollection<DocumentLease>> GetActiveAsync()
    {
        lock (_gate)
        {
            var now = DateTime.UtcNow;
            IReadOnlyCollection<DocumentLease> active = _leases.Values.Where(l => l.ExpiresAt > now).ToList();
            return Task.FromResult(active);
        }
    }

    public Task<DocumentLease?> FindByDocumentIdAsync(Guid documentId)
    {
        lock (_gate)
        {
            return Task.FromResult(Live(documentId));
        }
    }

    /// <summary>
    /// Null while another terminal holds a live lease on the document; the holder renews its own.
    /// </summary>
    public Task<DocumentLease?> AcquireAsync(Guid documentId, Guid terminalId, TimeSpan ttl)
    {
        lock (_gate)
        {
            var lease = Live(documentId);
            if (lease is not null && lease.TerminalId != terminalId)
                return Task.FromResult<DocumentLease?>(null);

            return Task.FromResult<DocumentLease?>(lease is null ? Grant(documentId, terminalId, ttl) : Extend(lease, ttl));
        }
    }

    /// <summary>
    /// Only the live lease itself, from its holder, is renewed; otherwise null.
    /// </summary>
    public Task<DocumentLease?> RenewAsync(DocumentLease documentLease, TimeSpan ttl)
    {
        lock (_gate)
        {
            var lease = Live(documentLease.DocumentId!.Value);
            if (lease is null || lease.Id != documentLease.Id || lease.TerminalId != documentLease.TerminalId)
                return Task.FromResult<DocumentLease?>(null);

            return Task.FromResult<DocumentLease?>(Extend(lease, ttl));
        }
    }

    public Task<bool> ReleaseAsync(DocumentLease documentLease)
    {
        lock (_gate)
        {
            if (!_leases.TryGetValue(documentLease.DocumentId!.Value, out var lease) || lease.Id != documentLease.Id)
                return Task.FromResult(false);

            _leases.Remove(documentLease.DocumentId.Value);
            return Task.FromResult(true);
        }
    }

    /// <summary>
    /// Takes the document over whoever holds it.
    /// </summary>
    public Task<DocumentLease?> ForceAcquireAsync(Guid documentId, Guid terminalId, TimeSpan ttl)
    {
        lock (_gate)
        {
            return Task.FromResult<DocumentLease?>(Grant(documentId, terminalId, ttl));
        }
    }

    private DocumentLease? Live(Guid documentId)
        => _leases.TryGetValue(documentId, out var lease) && lease.ExpiresAt > DateTime.UtcNow ? lease : null;

    private DocumentLease Grant(Guid documentId, Guid terminalId, TimeSpan ttl)
    {
        var now = DateTime.UtcNow;
        var lease = new DocumentLease
        {
            Id = Guid.NewGuid(),
            DocumentId = documentId,
            TerminalId = terminalId,
            AcquiredAt = now,
            ExpiresAt = now + ttl,
            CreatedAt = now,
            UpdatedAt = now
        };
        _leases[documentId] = lease;
        return lease;
    }

    private static DocumentLease Extend(DocumentLease lease, TimeSpan ttl)
    {
        lease.UpdatedAt = DateTime.UtcNow;
        lease.ExpiresAt = lease.UpdatedAt + ttl;
        return lease;
    }
}
