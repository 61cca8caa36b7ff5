/*
 * Tests the lookup methods of several DB services. Each test builds the services by hand over one
 * context from a per-instance TestDatabase, with a new Repository and EntityEventStore. Entities
 * are added through the service or the database repository and then found by reference, barcode,
 * supplier data, GTIN, PIN, label code, type code, ISO code or report type. The database is
 * disposed with the test instance.
 */
using Shared.Common.Entities;
using Shared.DB.Repositories;
using Shared.DB.Services;
using Shared.Events.Services;

namespace Tests;

public class FinderTests : IDisposable
{
    private readonly TestDatabase _database = new();

    [Fact]
    public async Task Products_are_found_by_reference_barcode_supplier_reference_supplier_GTIN_and_packaging_GTIN()
    {
        var context = _database.CreateContext();
        var products = new DBProductService(context, new Repository<Product>(context), new EntityEventStore());
        var supplier = await _database.Repository<Supplier>().AddAsync(new Supplier { Code = "F1", Name = "Quinta" });
        var rawEgg = _database.Seeded<ProductType>(t => t.Code, "rawegg");
        // The product's Code holds its barcode. The supplier reference and supplier GTIN live on
        // ProductSuppliers, and the packaging GTIN with its quantity of 30 on ProductPackagings.
        var product = new Product
        {
            Reference = "OVO-L", Name = "Ovos L", Description = "Ovos L", Code = "5601234567890",
            ProductTypeId = rawEgg,
            UOMId = _database.Seeded<UOM>(u => u.Code, "un"),
            ActivityStatusId = _database.Seeded<ActivityStatus>(s => s.Code, ActivityStatus.ActiveCode),
            StockTrackingTypeId = _database.Seeded<StockTrackingType>(t => t.Code, "lot"),
            ProductSuppliers = [new() { SupplierId = supplier.Id, SupplierReference = "Q-12", SupplierGTIN = "05601111111115" }],
            ProductPackagings = [new() { GTIN = "15601234567897", Quantity = 30 }]
        };
        await products.AddAsync(product);

        Assert.Equal(product.Id, (await products.FindByReferenceAsync("OVO-L"))?.Id);
        Assert.Equal(product.Id, (await products.FindByBarcodeAsync("5601234567890"))?.Id);
        Assert.Equal(product.Id, (await products.FindBySupplierReferenceAsync(supplier.Id!.Value, "Q-12"))?.Id);
        // A supplier reference matches only under the supplier that owns it.
        Assert.Null(await products.FindBySupplierReferenceAsync(Guid.NewGuid(), "Q-12"));
        Assert.Equal(product.Id, (await products.FindBySupplierGTINAsync(supplier.Id!.Value, "05601111111115"))?.Id);
        // The named includes load ProductType and the packagings, so both can be read from the
        // result.
        var byPackaging = await products.FindByPackagingGTINAsync("15601234567897", ["ProductPackagings", "ProductType"]);
        Assert.Equal(("rawegg", 30m), (byPackaging!.ProductType.Code, Assert.Single(byPackaging.ProductPackagings).Quantity));
        Assert.Single(await products.GetOfTypeAsync(rawEgg));
        Assert.Single((await products.GetAllAsync(new() { ProductTypeCode = "rawegg" }))!);
        // Filtering by a type code that matches nothing gives an empty list, not null.
        Assert.Empty((await products.GetAllAsync(new() { ProductTypeCode = "egg" }))!);
    }

    [Fact]
    public async Task Users_are_found_by_user_name_and_PIN_and_a_PIN_in_use_is_told()
    {
        var context = _database.CreateContext();
        var users = new DBUserService(context, new Repository<User>(context), new EntityEventStore());
        var ana = await users.AddAsync(new User { UserName = "ana", Name = "Ana", PinCode = "1234" });

        Assert.Equal(ana.Id, (await users.FindByUsernameAsync("ana"))?.Id);
        Assert.Equal(ana.Id, (await users.FindByPinCodeAsync("1234"))?.Id);
        Assert.True(await users.PinCodeExistsAsync("1234"));
        // Passing ana's own id excludes her from the check, so her PIN does not count as in use by
        // another user.
        Assert.False(await users.PinCodeExistsAsync("1234", ana.Id));
        Assert.False(await users.PinCodeExistsAsync("9999"));
    }

    [Fact]
    public async Task Handling_units_terminals_countries_and_report_files_have_their_own_finders()
    {
        var context = _database.CreateContext();
        var pallet = _database.Seeded<HandlingUnitType>(t => t.Code, HandlingUnitType.PalletCode);
        var handlingUnits = new DBHandlingUnitService(context, new Repository<HandlingUnit>(context), new EntityEventStore());
        var unit = await handlingUnits.AddAsync(new HandlingUnit { HandlingUnitIdentifier = "356012345678901234", HandlingUnitTypeId = pallet });
        Assert.Equal(unit.Id, (await handlingUnits.FindByLabelCodeAsync("356012345678901234"))?.Id);
        // An unknown id in the list is skipped, leaving only the one handling unit.
        Assert.Single(await handlingUnits.GetByIdsAsync([unit.Id!.Value, Guid.NewGuid()]));
        Assert.Single(await handlingUnits.GetAllAsync(new() { HandlingUnitTypeId = pallet }));

        var terminals = new DBTerminalService(context, new Repository<Terminal>(context), new EntityEventStore());
        await terminals.AddAsync(new Terminal { Code = "T1", Name = "Cais", TerminalTypeId = _database.Seeded<TerminalType>(t => t.Code, "barnentry") });
        Assert.Equal("T1", Assert.Single(await terminals.GetByTerminalTypeCodeAsync("barnentry")).Code);
        Assert.Empty(await terminals.GetByTerminalTypeCodeAsync("shipping"));

        var countries = new DBCountryService(context, new Repository<Country>(context), new EntityEventStore());
        // "PT" is found without being added, so it comes from the seeded countries.
        Assert.Equal("PT", (await countries.FindByIso2Async("PT"))?.Iso2);

        var reports = new DBReportFileService(context, new EntityEventStore());
        var report = await reports.AddAsync(new ReportFile { Name = "Etiqueta", TypeId = "label", Content = [1, 2, 3] });
        await reports.RenameAsync(report.Id, "Etiqueta palete");
        // By default GetByTypeIdAsync leaves Content null, and it loads the bytes only with
        // includeContent. The rename is persisted.
        Assert.Null(Assert.Single(await reports.GetByTypeIdAsync("label")).Content);
        var withContent = Assert.Single(await reports.GetByTypeIdAsync("label", includeContent: true));
        Assert.Equal("Etiqueta palete", withContent.Name);
        Assert.Equal([1, 2, 3], withContent.Content!);
        Assert.Empty(await reports.GetByTypeIdAsync("document"));
    }

    public void Dispose() => _database.Dispose();
}
