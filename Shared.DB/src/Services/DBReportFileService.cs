/*
 * Stores report layout files directly on the context, outside the base entity service, and raises
 * created, updated or deleted events after each write. Reads are untracked and by default leave
 * out Content. Writes attach the given object in the chosen state, save and clear the tracker. The
 * sync methods write files received from a server, turning off time stamping for that save.
 */
using Microsoft.EntityFrameworkCore;
using Reporting.Interfaces;
using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.Events;
using Shared.Events.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// Report layout files, keyed by a string id. The content is read only when asked for; the rows
/// updated since a time include deleted ones, so that a mirror learns of them.
/// </summary>
public class DBReportFileService : IReportFileService
{
    private readonly AppDbContext _dbContext;
    private readonly IEntityEventStore _entityEventStore;

    public DBReportFileService(AppDbContext dbContext, IEntityEventStore entityEventStore)
    {
        _dbContext = dbContext;
        _entityEventStore = entityEventStore;
    }

    private IQueryable<ReportFile> Query(bool includeContent, bool includeDeleted = false)
    {
        var query = _dbContext.ReportFiles.AsNoTracking();
        if (includeDeleted)
            query = query.IgnoreQueryFilters();
        // Without content, the projection copies every listed column except Content, so the
        // returned files have Content null; SaveAsync relies on that null to keep the stored
        // content. includeDeleted lifts all global query filters for the query.
        return includeContent ? query : query.Select(r => new ReportFile
        {
            Id = r.Id,
            Name = r.Name,
            TypeId = r.TypeId,
            CreatedAt = r.CreatedAt,
            UpdatedAt = r.UpdatedAt,
            CreatedByUserId = r.CreatedByUserId,
            UpdatedByUserId = r.UpdatedByUserId,
            IsDeleted = r.IsDeleted
        });
    }

    public Task<ReportFile?> FindByIdAsync(string id, bool includeContent = false)
        => Query(includeContent).FirstOrDefaultAsync(r => r.Id == id);

    /// <summary>
    /// Compares strictly after the given time, so a file updated exactly at that time is not
    /// returned; deleted files are included.
    /// </summary>
    public Task<List<ReportFile>> GetUpdatedSinceAsync(DateTime dateTime, bool includeContent = false)
        => Query(includeContent, includeDeleted: true).Where(r => r.UpdatedAt > dateTime).ToListAsync();

    public Task<List<ReportFile>> GetAllAsync(bool includeContent = false)
        => Query(includeContent).ToListAsync();

    public Task<List<ReportFile>> GetByTypeIdAsync(string typeId, bool includeContent = false)
        => Query(includeContent).Where(r => r.TypeId == typeId).ToListAsync();

    public async Task<ReportFile> AddAsync(ReportFile reportFile)
    {
        // A null or empty id gets a new Guid string; a given id is kept.
        if (string.IsNullOrEmpty(reportFile.Id))
            reportFile.Id = Guid.NewGuid().ToString();

        await SaveAsync(reportFile, EntityState.Added);
        await _entityEventStore.Raise(new EntityCreatedEvent<ReportFile>(reportFile));
        return reportFile;
    }

    public async Task<ReportFile> UpdateAsync(ReportFile reportFile)
    {
        await SaveAsync(reportFile, EntityState.Modified);
        await _entityEventStore.Raise(new EntityUpdatedEvent<ReportFile>(reportFile));
        return reportFile;
    }

    public async Task<ReportFile> DuplicateAsync(string id, string name)
    {
        var source = await FindByIdAsync(id, includeContent: true) ?? throw new KeyNotFoundException($"Report file not found: {id}");
        // The source is read with its content so the copy gets it; the copy receives a new id and
        // is raised as created.
        return await AddAsync(new ReportFile { Name = name, TypeId = source.TypeId, Content = source.Content });
    }

    public async Task<ReportFile> RenameAsync(string id, string name)
    {
        // Loads with content, so the update writes the stored content back unchanged along with
        // the new name.
        var reportFile = await FindByIdAsync(id, includeContent: true) ?? throw new KeyNotFoundException($"Report file not found: {id}");
        reportFile.Name = name;
        return await UpdateAsync(reportFile);
    }

    public async Task<bool> DeleteAsync(ReportFile reportFile)
    {
        // Soft delete: the stored row is loaded tracked and only its flag is changed. An id that
        // is not found returns false and raises no event.
        var stored = await _dbContext.ReportFiles.FirstOrDefaultAsync(r => r.Id == reportFile.Id);
        if (stored is null)
            return false;

        stored.IsDeleted = true;
        await _dbContext.SaveChangesAsync();
        _dbContext.ChangeTracker.Clear();
        // The event carries the caller's object, not the stored row.
        await _entityEventStore.Raise(new EntityDeletedEvent<ReportFile>(reportFile));
        return true;
    }

    public async Task<DateTime?> GetLastUpdatedAt()
        => await Query(false, includeDeleted: true).MaxAsync(r => (DateTime?)r.UpdatedAt);

    /// <summary>
    /// Writes the files as the server gave them, with their ids and times.
    /// </summary>
    public async Task<List<ReportFile>> SyncManyAsync(List<ReportFile> entities)
    {
        var ids = entities.Select(r => r.Id).ToList();
        // Existence is checked across deleted rows too, so a file deleted locally is updated
        // rather than inserted again with the same id.
        var existing = (await _dbContext.ReportFiles.IgnoreQueryFilters().Where(r => ids.Contains(r.Id)).Select(r => r.Id).ToListAsync()).ToHashSet();
        foreach (var reportFile in entities)
            _dbContext.Entry(reportFile).State = existing.Contains(reportFile.Id) ? EntityState.Modified : EntityState.Added;

        // With StampTimes off, this save keeps the times the files arrived with. The finally block
        // turns it back on and clears the tracker even when the save fails.
        _dbContext.StampTimes = false;
        try
        {
            await _dbContext.SaveChangesAsync();
        }
        finally
        {
            _dbContext.StampTimes = true;
            _dbContext.ChangeTracker.Clear();
        }
        return entities;
    }

    /// <summary>
    /// Writes every file as the server gave it; local files the list lacks are marked deleted.
    /// </summary>
    public async Task<List<ReportFile>> SyncAllAsync(List<ReportFile> entities)
    {
        var ids = entities.Select(r => r.Id).ToHashSet();
        // Local files are read with content, so marking them deleted does not write a null Content
        // over the stored one; they are then written through SyncManyAsync with the rest.
        var missing = (await Query(true).ToListAsync()).Where(r => !ids.Contains(r.Id)).ToList();
        missing.ForEach(r => r.IsDeleted = true);
        return await SyncManyAsync([.. entities, .. missing]);
    }

    private async Task SaveAsync(ReportFile reportFile, EntityState state)
    {
        var entry = _dbContext.Entry(reportFile);
        // Attaches the detached object in the given state, so for Modified every mapped column is
        // written.
        entry.State = state;
        // A file read without its content keeps the stored content.
        if (state == EntityState.Modified && reportFile.Content is null)
            entry.Property(r => r.Content).IsModified = false;
        await _dbContext.SaveChangesAsync();
        // Clearing the tracker lets the same context attach another instance with this id later
        // without a tracking conflict.
        _dbContext.ChangeTracker.Clear();
    }
}
