using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.Common.Enums;
using Shared.Common.Filters;
using Shared.Common.Models;
using Shared.Data.DbContexts;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// What packaging material packing a quantity of a pack spec product takes, against the stock of
/// each material in the location.
/// </summary>
public class DBPackagingMaterialService : IPackagingMaterialService
{
    private readonly AppDbContext _dbContext;
    private readonly IInventoryService _inventoryService;

    public DBPackagingMaterialService(AppDbContext dbContext, IInventoryService inventoryService)
    {
        _dbContext = dbContext;
        _inventoryService = inventoryService;
    }

    /// <summary>
    /// A material used per unit is needed once per unit packed; one used per handling unit once per
    /// handling unit, a handling unit holding what the pack spec's levels multiply to.
    /// </summary>
    public async Task<List<PackagingMaterialStockModel>> GetPackagingMaterialStockAsync(PackSpecProduct packSpecProduct, decimal quantity, Guid locationId)
    {
        var packSpecId = packSpecProduct.PackSpecId ?? packSpecProduct.PackSpec.Id;
        var materials = await _dbContext.PackSpecMaterials.AsNoTracking().Include(m => m.Product).Where(m => m.PackSpecId == packSpecId).ToListAsync();
        var levels = await _dbContext.PackSpecLevels.AsNoTracking().Where(l => l.PackSpecId == packSpecId && l.Quantity > 0).Select(l => l.Quantity).ToListAsync();
        var perHandlingUnit = levels.Aggregate(1m, (product, levelQuantity) => product * levelQuantity);
        var handlingUnits = Math.Ceiling(quantity / perHandlingUnit);

        var stock = await _inventoryService.GetCurrentStockForProductsAsync(
            materials.Select(m => m.ProductId!.Value).ToList(), new InventoryFilter { LocationId = locationId });

        return materials.Select(m => new PackagingMaterialStockModel
        {
            ProductId = m.ProductId!.Value,
            ProductName = m.Product.Name,
            RequiredQuantity = m.Quantity * (m.PackSpecMaterialType == PackSpecMaterialType.PerHandlingUnit ? handlingUnits : quantity),
            AvailableQuantity = stock.GetValueOrDefault(m.ProductId!.Value)
        }).ToList();
    }
}
