/*
 * Database service for Terminal records: the base-class behaviour plus two lookups, one by the
 * terminal's Code and one by the Code of its TerminalType, both handed straight to the repository.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTerminalService : DBBaseEntityService<Terminal>, ITerminalService
{
    public DBTerminalService(
        AppDbContext dbContext,
        IRepository<Terminal> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<Terminal?> FindByCodeAsync(string code, string[]? includes = null)
        => _repository.FindByAsync(e => e.Code, code, includes);

    /// <summary>
    /// The false is passed where DBUOMService passes includeDeleted, so deleted terminals are left
    /// out of the list.
    /// </summary>
    public Task<List<Terminal>> GetByTerminalTypeCodeAsync(string terminalTypeCode, string[]? includes = null)
        => _repository.GetAllAsync(includes, false, t => t.TerminalType.Code == terminalTypeCode);
}
