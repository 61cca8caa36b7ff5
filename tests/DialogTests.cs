/*
 * Renders DocumentLineAllocationDetailDialog through a bUnit context that shares a throwaway
 * SQLite test database with the shared data layer. Each test first saves a receipt through
 * IDocumentService and reads it back with its navigation graph. It then opens the dialog inside a
 * MudDialogProvider and drives its inputs and buttons. The bUnit service collection holds both
 * MudBlazor services and the DB services, so the dialog and the test resolve the same document and
 * supplier services. Disposal releases bUnit before the database.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using MudBlazor.Services;
using Server.Client.Dialogs;
using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.DB;
using Shared.Interfaces;

namespace Tests;

public class DialogTests : IAsyncLifetime
{
    /// <summary>
    /// Navigation paths passed to FindByIdAsync. The dialog reads the supplier's laying houses,
    /// product units, types, tracking type and lot type through them, so a path dropped here leaves
    /// that navigation unloaded when the dialog renders.
    /// </summary>
    private static readonly string[] DocumentIncludes =
    [
        "DocumentType", "Supplier.SupplierLayingHouses", "DocumentLines.Product",
        "DocumentLines.DocumentLineAllocations.Product.UOM", "DocumentLines.DocumentLineAllocations.Product.ProductUoms.UOM",
        "DocumentLines.DocumentLineAllocations.Product.ProductType", "DocumentLines.DocumentLineAllocations.Product.StockTrackingType",
        "DocumentLines.DocumentLineAllocations.Lot.LotType"
    ];

    private readonly TestDatabase _database = new();
    private readonly BunitContext _bunit = new();

    private IServiceProvider Services => _bunit.Services;

    public DialogTests()
    {
        // Loose mode makes JS interop calls that no test has set up return defaults instead of
        // failing the render.
        _bunit.JSInterop.Mode = JSRuntimeMode.Loose;
        _bunit.Services.AddMudServices();
        // Points the shared DB layer at the test database's connection string, so services
        // resolved from _bunit.Services see the rows that _database seeds.
        _bunit.Services.AddSharedDB(AppDbContext.SqliteProvider, _database.ConnectionString);
    }

    public Task InitializeAsync() => Task.CompletedTask;

    public async Task DisposeAsync()
    {
        // bUnit goes first so its components and scoped services are released before the database
        // they use.
        await _bunit.DisposeAsync();
        _database.Dispose();
    }

    /// <summary>
    /// A receipt of raw eggs from a supplier, whose one allocation holds a lot of 360 eggs.
    /// </summary>
    private async Task<Document> ReceiptAsync()
    {
        // The supplier starts with one laying house, PT-01, which the producer-code test expects
        // to find next to the code it adds.
        var supplier = await _database.Repository<Supplier>().AddAsync(new Supplier { Code = "F1", Name = "Quinta", SupplierLayingHouses = [new() { EggProducerCode = "PT-01" }] });
        var product = await _database.AddProductAsync("OVO-C", "rawegg");
        // A dozen unit with factor 12 gives the product a second unit besides its base one.
        await _database.Repository<ProductUom>().AddAsync(new ProductUom { ProductId = product.Id, UOMId = _database.Seeded<UOM>(u => u.Code, "dz"), Factor = 12 });
        using (var context = _database.CreateContext())
        {
            // Marks the product as lot-tracked and saves it before the lot and receipt are
            // created.
            context.Products.Single(p => p.Id == product.Id).StockTrackingTypeId = _database.Seeded<StockTrackingType>(t => t.Code, "lot");
            await context.SaveChangesAsync();
        }
        var lot = await _database.Repository<Lot>().AddAsync(new Lot { Code = "L1", ProductId = product.Id, LotTypeId = _database.Seeded<LotType>(t => t.Code, "reception") });
        var document = await Services.GetRequiredService<IDocumentService>().SaveDocumentAsync(new Document
        {
            Date = DateTime.UtcNow, SupplierId = supplier.Id,
            DocumentTypeId = _database.Seeded<DocumentType>(t => t.Code, "receipt"),
            SeriesId = _database.Seeded<Series>(s => s.Code, "receipt"),
            DocumentLines = [new() { LineNumber = 1, ProductId = product.Id, OrderedQuantity = 360, DocumentLineAllocations = [new() { ProductId = product.Id, Quantity = 360, LotId = lot.Id }] }]
        });
        // The saved document is read back with DocumentIncludes so the dialog gets the graph it
        // navigates. The null-forgiving operators assume both the save and the lookup succeed.
        return (await Services.GetRequiredService<IDocumentService>().FindByIdAsync(document!.Id!.Value, DocumentIncludes))!;
    }

    private async Task<(IRenderedComponent<MudDialogProvider>, IDialogReference)> OpenAsync(Document document)
    {
        // The popover provider has to be in the render tree for the dialog's select to show its
        // options.
        _bunit.Render<MudPopoverProvider>();
        var provider = _bunit.Render<MudDialogProvider>();
        var line = document.DocumentLines.Single();
        var parameters = new DialogParameters<DocumentLineAllocationDetailDialog>
        {
            { d => d.Document, document },
            { d => d.DocumentLine, line },
            { d => d.DocumentLineAllocation, line.DocumentLineAllocations.Single() },
            { d => d.HandlingUnits, new List<HandlingUnit>() },
            { d => d.OnPackDocumentLineAllocationClick, EventCallback.Factory.Create<(DocumentLine, DocumentLineAllocation)>(this, () => { }) }
        };
        IDialogReference dialog = null!;
        // ShowAsync runs through provider.InvokeAsync so it executes on the renderer's dispatcher.
        // The reference is captured inside the lambda.
        await provider.InvokeAsync(async () => dialog = await Services.GetRequiredService<IDialogService>().ShowAsync<DocumentLineAllocationDetailDialog>(null, parameters));
        // Polls for up to 10 seconds until the "Quantidade" label appears, which shows the dialog
        // body has rendered before anything reads its markup.
        provider.WaitForAssertion(() => Assert.Contains("Quantidade", provider.Markup), TimeSpan.FromSeconds(10));
        return (provider, dialog);
    }

    /// <summary>
    /// Takes the last matching button. When a nested dialog is open, its buttons come after the
    /// outer dialog's, so "Confirmar" hits the nested one.
    /// </summary>
    private static void Click(IRenderedComponent<MudDialogProvider> provider, Func<AngleSharp.Dom.IElement, bool> which)
        => provider.FindAll("button").Last(which).Click();

    [Fact]
    public async Task The_dialog_shows_the_allocation_and_Confirm_returns_it_edited()
    {
        var document = await ReceiptAsync();
        var (provider, dialog) = await OpenAsync(document);

        Assert.Contains("OVO-C", provider.Find(".mud-dialog-title").TextContent);
        // The first input holds the allocation quantity, 360, and the unit select shows the base
        // unit.
        Assert.Equal("360", provider.Find("input").GetAttribute("value"));
        Assert.Equal("Unidade", provider.Find("input.mud-select-input").GetAttribute("value"));

        // Changing the quantity to 30 and confirming should close the dialog with the edited
        // allocation, 30m, as its result, with lot L1 still attached.
        provider.Find("input").Change("30");
        Click(provider, b => b.TextContent.Contains("Confirmar"));

        var result = await dialog.Result;
        var edited = Assert.IsType<DocumentLineAllocation>(result!.Data);
        Assert.Equal((30m, "L1"), (edited.Quantity, edited.Lot!.Code));
    }

    [Fact]
    public async Task A_producer_code_added_through_its_dialog_is_saved_on_the_supplier_and_set_on_the_lot()
    {
        var document = await ReceiptAsync();
        var (provider, _) = await OpenAsync(document);

        // The button carrying the fa-plus icon opens the producer-code dialog. The wait checks the
        // last dialog container, which is the newly opened one.
        Click(provider, b => b.InnerHtml.Contains("fa-plus"));
        provider.WaitForAssertion(() => Assert.Contains("Código de Produtor", provider.Find(".mud-dialog-container:last-child").TextContent), TimeSpan.FromSeconds(10));
        // The last input on the page belongs to the nested producer-code dialog.
        provider.FindAll("input").Last().Input("PT-02");
        Click(provider, b => b.TextContent.Contains("Confirmar"));

        // This is the lot instance from the in-memory document graph. The test polls until the
        // dialog has set EggProducerCode on that same object.
        var lot = document.DocumentLines.Single().DocumentLineAllocations.Single().Lot!;
        provider.WaitForAssertion(() => Assert.Equal("PT-02", lot.EggProducerCode), TimeSpan.FromSeconds(10));
        var supplier = await Services.GetRequiredService<ISupplierService>().FindByIdAsync(document.SupplierId!.Value, ["SupplierLayingHouses"]);
        // Reloaded through ISupplierService, the supplier must hold both the seeded and the added
        // code, compared in order.
        Assert.Equal(["PT-01", "PT-02"], supplier!.SupplierLayingHouses.Select(h => h.EggProducerCode).Order());
    }
}
