/*
 * Checks the production-run service and the packaging-material service against a fresh test
 * database. Each call to Runs builds a new context, so every step reads back what earlier steps
 * saved rather than entities already in memory. The first test takes a run from creation through
 * supply activation, product start, box labeling and confirmation, supply-batch defect counts and
 * batch finishing, and ends with the next batch being opened. The second test checks the material
 * quantities a pack spec needs for an egg quantity, measured against a location's stock.
 */
using Shared.Common.Entities;
using Shared.Common.Enums;
using Shared.DB.Repositories;
using Shared.DB.Services;
using Shared.Events.Services;

namespace Tests;

public class ProductionRunTests : IDisposable
{
    private readonly TestDatabase _database = new();

    /// <summary>
    /// A new context per call means a step cannot pass just because an earlier call left tracked,
    /// unsaved state behind.
    /// </summary>
    private DBProductionRunService Runs()
    {
        var context = _database.CreateContext();
        return new DBProductionRunService(context, new Repository<ProductionRun>(context), new EntityEventStore());
    }

    [Fact]
    public async Task Boxes_are_counted_and_confirmed_on_the_current_batch_and_a_finished_batch_opens_the_next()
    {
        var grader = await _database.Repository<EggGrader>().AddAsync(new EggGrader { Code = "G1", Name = "Moba", EggGraderTypeId = _database.Seeded<EggGraderType>(t => t.Code, "standard") });
        var product = await _database.AddProductAsync("OVO-M");
        var graderProduct = await _database.Repository<EggGraderProduct>().AddAsync(new EggGraderProduct { EggGraderId = grader.Id, ProductId = product.Id, GTIN = "05601234567897" });
        var run = await Runs().AddAsync(new ProductionRun { Code = "P1", EggGraderId = grader.Id, ProductionDate = DateTime.UtcNow.Date });
        // Once a run references the grader, the grader reports as committed.
        Assert.True(await Runs().IsEggGraderCommittedAsync(grader.Id!.Value));

        run = await Runs().AddSupplyAsync(run.Id!.Value, new ProductionRunSupply { ProductId = product.Id, Quantity = 360 });
        run = await Runs().ActivateSupplyAsync(run.Id!.Value, run.ProductionRunSupplies.Single().Id!.Value);
        run = await Runs().AddProductAsync(run.Id!.Value, new ProductionRunProduct { ProductId = product.Id, EggGraderProductId = graderProduct.Id });
        run = await Runs().StartAllProductsAsync(run.Id!.Value);
        Assert.Equal(("started", "started", "active"), (run.ProductionRunStatus.Code, run.ProductionRunProducts.Single().ProductionState.Code, run.ProductionRunSupplies.Single().ProductionRunSupplyStatus.Code));

        // Two labels on the grader's GTIN give a counted quantity of 2, and confirming only B1
        // gives a confirmed quantity of 1, both on the run's single open batch.
        await Runs().ReportBoxLabeledAsync(grader.Id!.Value, "05601234567897", "B1");
        await Runs().ReportBoxLabeledAsync(grader.Id!.Value, "05601234567897", "B2");
        run = await Runs().ConfirmBoxAsync(grader.Id!.Value, "05601234567897", "B1");
        var batch = run.ProductionBatches.Single();
        var counted = run.ProductionRunProducts.Single().ProductionRunProductBatches.Single();
        Assert.Equal((2m, 1m, batch.Id), (counted.Quantity, counted.ConfirmedQuantity, counted.ProductionBatchId));

        var supplyBatch = run.ProductionRunSupplies.Single().ProductionRunSupplyBatches.Single();
        // The last two arguments become the supply batch's cracked (3) and dirty (2) quantities,
        // as the next assertion reads them.
        run = await Runs().ConfirmSupplyBatchAsync(run.Id!.Value, batch.Id!.Value, supplyBatch.Id!.Value, 3, 2);
        Assert.Equal((3m, 2m), (run.ProductionRunSupplies.Single().ProductionRunSupplyBatches.Single().CrackedQuantity, run.ProductionRunSupplies.Single().ProductionRunSupplyBatches.Single().DirtyQuantity));

        // The batch is flagged as awaiting confirmation before finishing, and the assertion below
        // shows that finishing clears the flag.
        await Runs().SetBatchAwaitingConfirmationAsync(run.Id!.Value, batch.Id!.Value, true);
        run = await Runs().FinishBatchAsync(run.Id!.Value, batch.Id!.Value);
        Assert.Equal(("finished", false), (run.ProductionBatches.Single().ProductionState.Code, run.ProductionBatches.Single().IsAwaitingConfirmation));

        // With the first batch finished, a new label opens a second batch, coded from the run code
        // plus a sequence: P1-1 and then P1-2.
        run = await Runs().ReportBoxLabeledAsync(grader.Id!.Value, "05601234567897", "B3");
        Assert.Equal(["P1-1", "P1-2"], run.ProductionBatches.Select(b => b.Code).Order());
        // A GTIN with no grader product on this grader throws instead of being counted.
        await Assert.ThrowsAsync<InvalidOperationException>(() => Runs().ReportBoxLabeledAsync(grader.Id!.Value, "00000000000000", "B4"));
    }

    [Fact]
    public async Task Packaging_material_needed_for_a_quantity_is_set_against_the_location_stock()
    {
        var egg = await _database.AddProductAsync("OVO-L");
        var tray = await _database.AddProductAsync("TAB-30");
        var pallet = await _database.AddProductAsync("PAL");
        // Level 1 holds 30 eggs per box and level 2 holds 10 boxes per pallet. Trays are needed at
        // 1/30 per egg, and one pallet is needed per handling unit.
        var packSpec = await _database.Repository<PackSpec>().AddAsync(new PackSpec
        {
            Code = "PS1", Name = "Tabuleiros",
            PackSpecLevels = [new() { Level = 1, Quantity = 30, HandlingUnitTypeId = _database.Seeded<HandlingUnitType>(t => t.Code, "box") }, new() { Level = 2, Quantity = 10, HandlingUnitTypeId = _database.Seeded<HandlingUnitType>(t => t.Code, HandlingUnitType.PalletCode) }],
            PackSpecMaterials = [new() { ProductId = tray.Id, Quantity = 1m / 30 }, new() { ProductId = pallet.Id, Quantity = 1, PackSpecMaterialType = PackSpecMaterialType.PerHandlingUnit }]
        });
        var packSpecProduct = await _database.Repository<PackSpecProduct>().AddAsync(new PackSpecProduct { PackSpecId = packSpec.Id, ProductId = egg.Id });
        var context = _database.CreateContext();
        var service = new DBPackagingMaterialService(context, new DBInventoryService(context));

        // For 600 eggs, trays come to 600 × 1/30 = 20 and pallets to 600 / (30 × 10) = 2 handling
        // units × 1 = 2. A new random location holds no stock, so neither quantity is sufficient.
        var stock = await service.GetPackagingMaterialStockAsync(packSpecProduct, 600, Guid.NewGuid());

        // Rounding is needed because 1m/30 is not exact in decimal: 600 × 0.0333… gives 19.999…98,
        // which rounds to 20.00.
        Assert.Equal([("PAL", 2m), ("TAB-30", 20m)], stock.OrderBy(s => s.ProductName).Select(s => (s.ProductName, Math.Round(s.RequiredQuantity, 2))));
        Assert.All(stock, s => Assert.False(s.IsSufficient));
    }

    public void Dispose() => _database.Dispose();
}
