/*
 * Passes report file reads and writes to the remote hub, using string ids and fetching report
 * content only when includeContent is true. Each write raises a created or updated event on the
 * shared entity event store, and a delete raises one only when confirmed. Local sync operations
 * and the last-updated query are not available here and throw NotSupportedException.
 */
using Reporting.Interfaces;
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;

namespace Shared.Client.Services;

public class ApiReportFileService : IReportFileService
{
    private readonly IApiClient _apiClient;
    private readonly IEntityEventStore _entityEventStore;

    public ApiReportFileService(IApiClient apiClient, IEntityEventStore entityEventStore)
    {
        _apiClient = apiClient;
        _entityEventStore = entityEventStore;
    }

    public async Task<ReportFile?> FindByIdAsync(string id, bool includeContent = false)
    {
        return await _apiClient.Hub.ReportFile_FindByIdAsync(id, includeContent);
    }

    public async Task<List<ReportFile>> GetUpdatedSinceAsync(DateTime dateTime, bool includeContent = false)
    {
        return await _apiClient.Hub.ReportFile_GetUpdatedSinceAsync(dateTime, includeContent);
    }

    public async Task<List<ReportFile>> GetAllAsync(bool includeContent = false)
    {
        return await _apiClient.Hub.ReportFile_GetAllAsync(includeContent);
    }

    public async Task<List<ReportFile>> GetByTypeIdAsync(string typeId, bool includeContent = false)
    {
        return await _apiClient.Hub.ReportFile_GetByTypeIdAsync(typeId, includeContent);
    }

    public async Task<ReportFile> AddAsync(ReportFile reportFile)
    {
        // The created event carries the hub's returned report file, not the argument.
        var result = await _apiClient.Hub.ReportFile_AddAsync(reportFile);
        await _entityEventStore.Raise(new EntityCreatedEvent<ReportFile>(result));
        return result;
    }

    public async Task<ReportFile> UpdateAsync(ReportFile reportFile)
    {
        var result = await _apiClient.Hub.ReportFile_UpdateAsync(reportFile);
        // The updated event wraps the argument, while RenameAsync below wraps the hub's returned
        // file.
        await _entityEventStore.Raise(new EntityUpdatedEvent<ReportFile>(reportFile));
        return result;
    }

    public async Task<ReportFile> DuplicateAsync(string id, string name)
    {
        var result = await _apiClient.Hub.ReportFile_DuplicateAsync(id, name);
        // Raises a created event for the copy the hub returns, since duplication yields a new
        // report file.
        await _entityEventStore.Raise(new EntityCreatedEvent<ReportFile>(result));
        return result;
    }

    public async Task<ReportFile> RenameAsync(string id, string name)
    {
        var result = await _apiClient.Hub.ReportFile_RenameAsync(id, name);
        await _entityEventStore.Raise(new EntityUpdatedEvent<ReportFile>(result));
        return result;
    }

    public async Task<bool> DeleteAsync(ReportFile reportFile)
    {
        var result = await _apiClient.Hub.ReportFile_DeleteAsync(reportFile);
        // Listeners are notified only when the hub confirms the delete.
        if (result) await _entityEventStore.Raise(new EntityDeletedEvent<ReportFile>(reportFile));
        return result;
    }

    /// <summary>
    /// This method, SyncManyAsync and SyncAllAsync always throw, so this implementation cannot be
    /// used for sync.
    /// </summary>
    public Task<DateTime?> GetLastUpdatedAt()
    {
        throw new NotSupportedException();
    }

    public Task<List<ReportFile>> SyncManyAsync(List<ReportFile> entities)
    {
        throw new NotSupportedException();
    }
    public Task<List<ReportFile>> SyncAllAsync(List<ReportFile> entities)
    {
        throw new NotSupportedException();
    }
}
