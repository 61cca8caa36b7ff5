/*
 * Database service for TradeLot records that also holds a Lot repository: trade lots are found by
 * Code through the inherited repository, while SyncManyAsync hands Lot entities to the Lot
 * repository.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTradeLotService : DBBaseEntityService<TradeLot>, ITradeLotService
{
    private readonly IRepository<Lot> _lotRepository;

    public DBTradeLotService(
        AppDbContext dbContext,
        IRepository<TradeLot> repository,
        IRepository<Lot> lotRepository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
        _lotRepository = lotRepository;
    }

    public Task<TradeLot?> FindByCodeAsync(string code, string[]? includes = null)
        => _repository.FindByAsync(e => e.Code, code, includes);

    /// <summary>
    /// Lots are synced through their own repository, not the TradeLot one that the base class
    /// holds.
    /// </summary>
    public Task<List<Lot>> SyncManyAsync(List<Lot> lots)
        => _lotRepository.SyncManyAsync(lots);
}
