/*
 * Asynchronous contract over stored report files: lookups by id, type or update time, edits that
 * return the resulting entity, and bulk sync of lists. The read methods take an includeContent
 * flag that defaults to false.
 */
using Shared.Common.Entities;

namespace Reporting.Interfaces;

public interface IReportFileService
{
    /// <summary>
    /// The result is nullable, so callers must handle an id with no match.
    /// </summary>
    Task<ReportFile?> FindByIdAsync(string id, bool includeContent = false);

    Task<List<ReportFile>> GetUpdatedSinceAsync(DateTime dateTime, bool includeContent = false);

    Task<List<ReportFile>> GetAllAsync(bool includeContent = false);

    Task<List<ReportFile>> GetByTypeIdAsync(string typeId, bool includeContent = false);

    Task<ReportFile> AddAsync(ReportFile reportFile);

    Task<ReportFile> UpdateAsync(ReportFile reportFile);

    Task<ReportFile> DuplicateAsync(string id, string name);

    Task<ReportFile> RenameAsync(string id, string name);

    Task<bool> DeleteAsync(ReportFile reportFile);

    /// <summary>
    /// Returns a nullable time, so callers must handle null.
    /// </summary>
    Task<DateTime?> GetLastUpdatedAt();

    Task<List<ReportFile>> SyncManyAsync(List<ReportFile> entities);

    Task<List<ReportFile>> SyncAllAsync(List<ReportFile> entities);
}
