/*
 * Tests the spreadsheet configurations end to end. Each wraps Api client services that talk
 * through ApiClient to a TestServer in this process, whose database the tests seed and check
 * directly. A test exports to a MemoryStream, changes the workbook through Edited, imports it, and
 * checks the result's Errors, its Saved counts and the rows now stored. Each configuration
 * property builds a new instance on every access.
 */
using ClosedXML.Excel;
using Microsoft.Extensions.Caching.Memory;
using Shared.Client.Services;
using Shared.Common.Entities;
using Shared.Events.Services;
using Shared.ImportExport.Configurations;

namespace Tests;

/// <summary>
/// The spreadsheet configurations over the Shared.Client services, against the server in this
/// process.
/// </summary>
public class ImportExportTests : IAsyncLifetime
{
    private readonly TestServer _server = new();
    /// <summary>
    /// Stays null until InitializeAsync connects to the server.
    /// </summary>
    private ApiClient _client = null!;

    public async Task InitializeAsync() => _client = await _server.ConnectAsync();

    public async Task DisposeAsync() => await _server.DisposeAsync();

    private VehicleConfiguration Vehicles => new(new ApiVehicleService(_client, new EntityEventStore()));

    private ProductConfiguration Products => new(new ApiProductService(_client, new EntityEventStore()));

    /// <summary>
    /// The country service is given a ServiceCache over its own MemoryCache.
    /// </summary>
    private SupplierConfiguration Suppliers => new(new ApiSupplierService(_client), new ApiCountryService(_client, new ServiceCache(new MemoryCache(new MemoryCacheOptions()))));

    [Fact]
    public async Task Vehicles_come_back_matched_by_plate_and_updated()
    {
        var vehicles = _server.Database.Repository<Vehicle>();
        await vehicles.AddAsync(new Vehicle { LicensePlate = "AA-01-AA", Model = "Van", Color = "white", Active = true });
        await vehicles.AddAsync(new Vehicle { LicensePlate = "BB-02-BB", Model = "Car", Color = "red" });
        var file = new MemoryStream();
        // Export returns the number of rows written, one per stored vehicle.
        Assert.Equal(2, await Vehicles.Export(file));

        var result = await Vehicles.Import(Edited(file, "Viaturas", sheet =>
        {
            // Rows are matched by the plate in column 2. Column 1 is set to the new model and
            // column 3 to false. The colour is left untouched and must come back as "white".
            var van = sheet.RowsUsed().Single(r => r.Cell(2).GetString() == "AA-01-AA");
            van.Cell(1).Value = "Camião";
            van.Cell(3).Value = false;
        }));

        Assert.Empty(result.Errors);
        // Both rows match existing plates, so both count as updated and none as created.
        Assert.Equal((0, 2), (result.Saved!.CreatedCount, result.Saved.UpdatedCount));
        var updated = await vehicles.FindByAsync(v => v.LicensePlate, "AA-01-AA");
        Assert.Equal(("Camião", false, "white"), (updated!.Model, updated.Active, updated.Color));
    }

    [Fact]
    public async Task Suppliers_come_back_by_code_and_new_rows_take_their_country_and_default_status()
    {
        var suppliers = _server.Database.Repository<Supplier>();
        await suppliers.AddAsync(new Supplier { Code = "F1", Name = "Quinta", VatNumber = "500100200", CountryId = _server.Database.Seeded<Country>(c => c.Iso2, "PT"), Active = true });
        var file = new MemoryStream();
        Assert.Equal(1, await Suppliers.Export(file));
        // Row 2, columns 1, 2, 3, 7 and 12 hold code, VAT number, name, country ISO code and the
        // active flag.
        Assert.Equal(["F1", "500100200", "Quinta", "PT", "TRUE"], Cells(file, "Fornecedores", 2, 1, 2, 3, 7, 12));

        var result = await Suppliers.Import(Edited(file, "Fornecedores", sheet =>
        {
            sheet.Cell(2, 3).Value = "Quinta Nova";
            // The lowercase "es" must resolve to the seeded ES country, and the new supplier must
            // come out active.
            AddSupplier(sheet, "F2", "B1234567", "es");
        }));

        Assert.Empty(result.Errors);
        Assert.Equal((1, 1), (result.Saved!.CreatedCount, result.Saved.UpdatedCount));
        Assert.Equal("Quinta Nova", (await suppliers.FindByAsync(s => s.Code, "F1"))!.Name);
        var created = await suppliers.FindByAsync(s => s.Code, "F2");
        Assert.Equal((_server.Database.Seeded<Country>(c => c.Iso2, "ES"), true), (created!.CountryId, created.Active));
    }

    [Fact]
    public async Task Supplier_rows_with_errors_or_repeated_codes_save_nothing()
    {
        var file = new MemoryStream();
        Assert.Equal(0, await Suppliers.Export(file));

        // Row 1 is the header, so F1 to F3 land on rows 2 to 4. XX is an unknown country on row 3,
        // and an empty VAT number fails on row 4. Since there are errors, not even the valid F1 is
        // saved.
        var invalid = await Suppliers.Import(Edited(file, "Fornecedores", sheet =>
        {
            AddSupplier(sheet, "F1", "500100200", "PT");
            AddSupplier(sheet, "F2", "500100300", "XX");
            AddSupplier(sheet, "F3", "", "PT");
        }));
        // A repeated code gives a single error with no row or column, and nothing is saved.
        var repeated = await Suppliers.Import(Edited(file, "Fornecedores", sheet =>
        {
            AddSupplier(sheet, "F1", "500100200", "PT");
            AddSupplier(sheet, "F2", "500100300", "PT");
            AddSupplier(sheet, "F1", "500100400", "PT");
        }));

        Assert.Null(invalid.Saved);
        Assert.Equal([(3, "Pais"), (4, "NIF")], invalid.Errors.Select(e => (e.Row ?? 0, e.Column)));
        Assert.Equal("Codigo de país não encontrado: XX", invalid.Errors[0].Message);
        Assert.Null(repeated.Saved);
        Assert.Equal(new ImportError(null, null, "Codigo duplicados: F1"), Assert.Single(repeated.Errors));
        // Neither import saved a supplier.
        Assert.Equal(0, await _server.Database.Repository<Supplier>().CountAsync());
    }

    /// <summary>
    /// ProductConfiguration.Find answers null for every row, so an imported product is always new,
    /// and no column sets its description, code or stock tracking type: the server refuses it.
    /// </summary>
    [Fact]
    public async Task Products_export_their_relations_and_come_back_only_as_new_rows_the_server_refuses()
    {
        await _server.Database.AddProductAsync("OVO-L");
        var file = new MemoryStream();
        Assert.Equal(1, await Products.Export(file));
        // The export resolves relations to readable text, such as the product type "Ovo" and the
        // unit "Unidade".
        Assert.Equal(["OVO-L", "OVO-L", "Ovo", "Unidade", "", "TRUE"], Cells(file, "Produtos", 2, 1, 2, 3, 4, 5, 6));

        // Clearing the type cell on row 2 yields the required-field error. The unchanged file
        // yields one error with no row, Saved stays null, and only the seeded product remains.
        var untyped = await Products.Import(Edited(file, "Produtos", sheet => sheet.Cell(2, 3).Clear()));
        var unchanged = await Products.Import(Edited(file, "Produtos", _ => { }));

        Assert.Equal(new ImportError(2, "Tipo", "Campo obrigatório vazio."), Assert.Single(untyped.Errors));
        Assert.Null(unchanged.Saved);
        Assert.Null(Assert.Single(unchanged.Errors).Row);
        Assert.Equal(1, await _server.Database.Repository<Product>().CountAsync());
    }

    /// <summary>
    /// The exported file with edit applied to its sheet, ready to import.
    /// </summary>
    private static MemoryStream Edited(MemoryStream file, string sheetLabel, Action<IXLWorksheet> edit)
    {
        // The export is copied into a new stream so it stays intact and can be edited several
        // times, as the supplier test does twice. The result is rewound so the import reads it
        // from the start.
        using var workbook = new XLWorkbook(new MemoryStream(file.ToArray()));
        edit(workbook.Worksheet(sheetLabel));
        var edited = new MemoryStream();
        workbook.SaveAs(edited);
        edited.Position = 0;
        return edited;
    }

    private static string[] Cells(MemoryStream file, string sheetLabel, int row, params int[] columns)
    {
        using var workbook = new XLWorkbook(new MemoryStream(file.ToArray()));
        // Each cell is read as its string form, so a boolean cell comes back as "TRUE".
        return columns.Select(c => workbook.Worksheet(sheetLabel).Cell(row, c).GetString()).ToArray();
    }

    /// <summary>
    /// A supplier row with its code, VAT number, name and country; the other columns stay empty.
    /// </summary>
    private static void AddSupplier(IXLWorksheet sheet, string code, string vatNumber, string country)
    {
        // Writes to the row after the last used one. On an export with no data, the header is the
        // last used row, so the first added supplier lands on row 2. The name is "Granja "
        // followed by the code.
        var row = sheet.LastRowUsed()!.RowNumber() + 1;
        (sheet.Cell(row, 1).Value, sheet.Cell(row, 2).Value, sheet.Cell(row, 3).Value, sheet.Cell(row, 7).Value) = (code, vatNumber, "Granja " + code, country);
    }
}
