using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// Hands out the numbers of each sequence (lots of a production date, SSCCs of a GS1 prefix, LPNs
/// of a series, destination and date) from a counter row. The increment is one UPDATE inside a
/// transaction, and allocations of this process wait for each other, so no number is given twice.
/// </summary>
public class DBSequenceCounterService : ISequenceCounterService
{
    private static readonly SemaphoreSlim _gate = new(1, 1);

    private readonly AppDbContext _dbContext;

    public DBSequenceCounterService(AppDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public Task<long> AllocateNextLotNumberAsync(DateTime productionDate)
        => NextAsync($"lot:{productionDate:yyyyMMdd}");

    public Task<long> AllocateNextSsccNumberAsync(string gs1Prefix, int extensionDigit)
        => NextAsync($"sscc:{gs1Prefix}:{extensionDigit}");

    public Task<long> AllocateNextLpnNumberAsync(Series series, Location destinationLocation, DateTime date)
        => NextAsync($"lpn:{series.Id}:{destinationLocation.Id}:{date:yyyyMMdd}");

    private async Task<long> NextAsync(string key)
    {
        await _gate.WaitAsync();
        try
        {
            await using var transaction = await _dbContext.Database.BeginTransactionAsync();
            var counters = _dbContext.SequenceCounters.Where(c => c.Key == key);

            if (await counters.ExecuteUpdateAsync(s => s.SetProperty(c => c.Value, c => c.Value + 1).SetProperty(c => c.UpdatedAt, DateTime.UtcNow)) == 0)
            {
                _dbContext.SequenceCounters.Add(new SequenceCounter { Key = key, Value = 1 });
                await _dbContext.SaveChangesAsync();
                _dbContext.ChangeTracker.Clear();
            }

            var value = await counters.Select(c => c.Value).SingleAsync();
            await transaction.CommitAsync();
            return value;
        }
        finally
        {
            _gate.Release();
        }
    }
}
