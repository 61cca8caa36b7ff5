/*
 * Stock is not stored but recomputed on each call from document line allocations.
 * GetStockHistoryAsync splits each allocation into an Out at its origin and an In at its
 * destination. The level, balance and per-product methods sum those movements, In as plus and Out
 * as minus, and the packaging figures divide product stock by each packaging's quantity. Handling
 * units in a location are read from the units themselves. Reads run without change tracking.
 */
using Microsoft.EntityFrameworkCore;
using Data.Entities.Enums;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.Models;
using Shared.Common.ValueObjects;
using Shared.Data.DbContexts;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// Stock as the documents move it: each allocation takes its quantity out of its origin location
/// and puts it into its destination. Allocations of deleted or cancelled documents do not count.
/// </summary>
public class DBInventoryService : IInventoryService
{
    /// <summary>
    /// Documents whose status Code equals this value are left out of the history, and so out of
    /// every figure built from it.
    /// </summary>
    public const string CancelledStatusCode = "cancelled";

    private readonly AppDbContext _dbContext;

    public DBInventoryService(AppDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    /// <summary>
    /// The movements the filter selects: one out of the origin and one into the destination of
    /// each allocation.
    /// </summary>
    public async Task<List<StockMovement>> GetStockHistoryAsync(InventoryFilter? filter = null)
    {
        // Product, lot and date conditions run in the database, each skipped when the filter or
        // that field is null, and both date bounds are inclusive. The location condition waits
        // until after the split, because an allocation carries two locations.
        var allocations = await _dbContext.DocumentLineAllocations.AsNoTracking()
            .Where(a => a.DocumentLine.Document.DocumentStatus.Code != CancelledStatusCode && !a.DocumentLine.Document.IsDeleted && !a.DocumentLine.IsDeleted)
            .Where(a => filter == null || filter.ProductId == null || a.ProductId == filter.ProductId)
            .Where(a => filter == null || filter.LotId == null || a.LotId == filter.LotId)
            .Where(a => filter == null || filter.FromDate == null || a.DocumentLine.Document.Date >= filter.FromDate)
            .Where(a => filter == null || filter.ToDate == null || a.DocumentLine.Document.Date <= filter.ToDate)
            .Select(a => new { a.ProductId, a.LotId, a.OriginLocationId, a.DestinationLocationId, a.Quantity, a.DocumentLine.Document.Date, DocumentId = a.DocumentLine.Document.Id, a.DocumentLine.Document.Code })
            .ToListAsync();

        var movements = new List<StockMovement>();
        foreach (var allocation in allocations)
        {
            // A null origin gives only an In and a null destination only an Out; for example, 10
            // moved from A to B gives Out 10 at A and In 10 at B.
            if (allocation.OriginLocationId is not null)
                movements.Add(Movement(allocation.Date, allocation.DocumentId, allocation.Code, allocation.ProductId, allocation.OriginLocationId, allocation.LotId, StockMovementDirection.Out, allocation.Quantity));
            if (allocation.DestinationLocationId is not null)
                movements.Add(Movement(allocation.Date, allocation.DocumentId, allocation.Code, allocation.ProductId, allocation.DestinationLocationId, allocation.LotId, StockMovementDirection.In, allocation.Quantity));
        }
        // Filtering by location keeps only the matching leg, so with LocationId B the example
        // above yields just In 10. OrderBy is stable, so when dates tie, an allocation's Out stays
        // ahead of its In.
        return movements
            .Where(m => filter?.LocationId == null || m.LocationId == filter.LocationId)
            .OrderBy(m => m.Date)
            .ToList();
    }

    /// <summary>
    /// Sums signed quantities per product, location and lot, with a null lot as its own key; for
    /// example, In 10 and Out 4 on one key give 6. Zero and negative levels remain.
    /// </summary>
    public async Task<List<RawStockLevel>> GetRawStockLevelsAsync(InventoryFilter? filter = null)
        => (await GetStockHistoryAsync(filter))
            .GroupBy(m => (m.ProductId, m.LocationId, m.LotId))
            .Select(g => new RawStockLevel { ProductId = g.Key.ProductId, LocationId = g.Key.LocationId, LotId = g.Key.LotId, Quantity = g.Sum(Signed) })
            .ToList();

    /// <summary>
    /// The raw levels that are not zero, with the names of their product, location and lot.
    /// </summary>
    public async Task<List<StockLevel>> GetStockLevelsAsync(InventoryFilter? filter = null)
    {
        // Zero levels are dropped here; negative ones remain.
        var levels = (await GetRawStockLevelsAsync(filter)).Where(l => l.Quantity != 0).ToList();
        // The whole product, location and lot tables are read once into id-keyed maps. A missing
        // product gets an empty name, and a missing location or lot gets null.
        var products = await _dbContext.Products.AsNoTracking().ToDictionaryAsync(p => p.Id!.Value, p => p.Name);
        var locations = await _dbContext.Locations.AsNoTracking().ToDictionaryAsync(l => l.Id!.Value, l => l.Name);
        var lots = await _dbContext.Lots.AsNoTracking().ToDictionaryAsync(l => l.Id!.Value, l => l.Code);

        return levels.Select(l => new StockLevel
        {
            ProductId = l.ProductId,
            ProductName = products.GetValueOrDefault(l.ProductId, string.Empty),
            LocationId = l.LocationId,
            LocationName = l.LocationId is Guid location ? locations.GetValueOrDefault(location) : null,
            LotId = l.LotId,
            LotCode = l.LotId is Guid lot ? lots.GetValueOrDefault(lot) : null,
            Quantity = l.Quantity
        }).ToList();
    }

    /// <summary>
    /// Uses each unit's own LocationId, not allocations. With productTypeId set, a unit is kept
    /// when at least one of its non-deleted product lines has a product of that type.
    /// </summary>
    public Task<List<HandlingUnit>> GetHandlingUnitsInLocationAsync(Guid locationId, Guid? productTypeId = null, string[]? includes = null)
    {
        IQueryable<HandlingUnit> query = _dbContext.HandlingUnits.AsNoTracking();
        // A null includes adds no Include paths.
        foreach (var include in includes ?? [])
            query = query.Include(include);

        return query
            .Where(h => h.LocationId == locationId)
            .Where(h => productTypeId == null || h.HandlingUnitProducts.Any(p => !p.IsDeleted && p.Product.ProductTypeId == productTypeId))
            .ToListAsync();
    }

    /// <summary>
    /// All that came into locations, all that went out of them, and the difference.
    /// </summary>
    public async Task<StockBalance> GetStockBalanceAsync(Guid productId)
    {
        // All locations and dates count, so transfers add to both sides: 10 received into A and
        // then 4 moved from A to B give QuantityIn 14, QuantityOut 4 and a difference of 10.
        var movements = await GetStockHistoryAsync(new InventoryFilter { ProductId = productId });
        return new StockBalance
        {
            ProductId = productId,
            QuantityIn = movements.Where(m => m.Direction == StockMovementDirection.In).Sum(m => m.Quantity),
            QuantityOut = movements.Where(m => m.Direction == StockMovementDirection.Out).Sum(m => m.Quantity)
        };
    }

    public async Task<Dictionary<Guid, decimal>> GetCurrentStockForProductsAsync(List<Guid> productIds, InventoryFilter? filter = null)
    {
        var movements = await GetStockHistoryAsync(filter);
        // Distinct keeps repeated ids from making ToDictionary throw, and an id with no movements
        // maps to 0. If the filter's ProductId names one product, every other id gets 0.
        return productIds.Distinct().ToDictionary(id => id, id => movements.Where(m => m.ProductId == id).Sum(Signed));
    }

    /// <summary>
    /// The stock of each product in its own units (no packaging) and in whole units of each of its
    /// packagings.
    /// </summary>
    public async Task<List<ProductQuantity>> GetCurrentStockForProductsAndPackagingsAsync(List<Guid> productIds, InventoryFilter? filter = null)
    {
        var stock = await GetCurrentStockForProductsAsync(productIds, filter);
        // Skipping packagings with Quantity of zero or less keeps the division below from dividing
        // by zero.
        var packagings = await _dbContext.ProductPackagings.AsNoTracking().Where(p => productIds.Contains(p.ProductId!.Value) && p.Quantity > 0).ToListAsync();

        // Each product gives its plain entry first, then one entry per packaging with Math.Floor
        // of stock over packaging quantity: 25 over 12 gives 2, and -5 over 12 gives -1. A product
        // without packagings gives only its plain entry.
        return stock.SelectMany(s => packagings.Where(p => p.ProductId == s.Key)
                .Select(p => new ProductQuantity { ProductId = s.Key, ProductPackagingId = p.Id, Quantity = Math.Floor(s.Value / p.Quantity) })
                .Prepend(new ProductQuantity { ProductId = s.Key, Quantity = s.Value }))
            .ToList();
    }

    private static decimal Signed(StockMovement movement)
        => movement.Direction == StockMovementDirection.In ? movement.Quantity : -movement.Quantity;

    /// <summary>
    /// documentId and productId must be non-null, because !.Value throws on null; location and lot
    /// may be null.
    /// </summary>
    private static StockMovement Movement(DateTime date, Guid? documentId, string code, Guid? productId, Guid? locationId, Guid? lotId, StockMovementDirection direction, decimal quantity)
        => new() { Date = date, DocumentId = documentId!.Value, DocumentCode = code, ProductId = productId!.Value, LocationId = locationId, LotId = lotId, Direction = direction, Quantity = quantity };
}
