/*
 * Runs a BarnEntry-style terminal in-process. It has a service provider with its own SQLite mirror
 * database, a server connection opened under a terminal row's id, a folder printer, and the sync
 * and print managers. The tests check that server change notices reach the mirror and that a full
 * sync copies each synced table with the server's ids and update times. They also check that print
 * requests sent through the server end up as job files in the print folder. InitializeAsync
 * creates the terminal row before connecting, because the connection carries its id.
 */
using BarnEntry.Hubs;
using BarnEntry.Managers;
using Microsoft.Extensions.DependencyInjection;
using Printing;
using Shared.Client.Interfaces;
using Shared.Client.Services;
using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.DB;
using Shared.DB.Repositories;
using Shared.DB.Services;
using Shared.Events.Services;
using Shared.Interfaces;

namespace Tests;

/// <summary>
/// A terminal joined as the BarnEntry program joins it, with its own mirror database, against the
/// server in this process.
/// </summary>
public class TerminalTests : IAsyncLifetime
{
    private readonly TestServer _server = new();
    /// <summary>
    /// The mirror runs without foreign-key enforcement, so synced rows can be stored before the
    /// rows they refer to.
    /// </summary>
    private readonly TestDatabase _mirror = new(foreignKeys: false);
    /// <summary>
    /// FolderPrinter writes each print job as a file in this folder, which DisposeAsync deletes.
    /// </summary>
    private readonly string _printJobs = Directory.CreateTempSubdirectory("enterprise-print-").FullName;
    private ServiceProvider _terminal = null!;
    private Terminal _terminalRow = null!;

    public async Task InitializeAsync()
    {
        _terminalRow = await _server.Database.Repository<Terminal>().AddAsync(new Terminal { Code = "T1", Name = "Cais 1", TerminalTypeId = _server.Database.Seeded<TerminalType>(t => t.Code, "barnentry") });

        var services = new ServiceCollection().AddLogging();
        services.AddSharedDB(AppDbContext.SqliteProvider, _mirror.ConnectionString);
        // The connection is opened as this terminal, and every service in the provider shares it
        // as a singleton.
        services.AddSingleton<IApiClient>(await _server.ConnectAsync(_terminalRow.Id));
        services.AddSingleton(new FolderPrinter(_printJobs));
        services.AddSingleton<DBSyncManager>().AddSingleton<PrintManager>().AddSingleton<ApiHubClient>();
        _terminal = services.BuildServiceProvider();
        // Messages the server sends to this connection are handled by the provider's singleton
        // ApiHubClient.
        _terminal.GetRequiredService<IApiClient>().Register(_terminal.GetRequiredService<ApiHubClient>());
    }

    public async Task DisposeAsync()
    {
        // The terminal is disposed first so that its connection closes before the server stops.
        await _terminal.DisposeAsync();
        await _server.DisposeAsync();
        _mirror.Dispose();
        Directory.Delete(_printJobs, true);
    }

    /// <summary>
    /// Polls every 50 ms until the condition holds or ten seconds pass. It returns the last value
    /// either way, so the caller's assertion reports what was actually read.
    /// </summary>
    private static async Task<T> EventuallyAsync<T>(Func<Task<T>> read, Func<T, bool> until)
    {
        // The delay sits in the loop's iterator, so it runs only after a failed check.
        for (var deadline = DateTime.UtcNow.AddSeconds(10); ; await Task.Delay(50))
        {
            var value = await read();
            if (until(value) || DateTime.UtcNow > deadline)
                return value;
        }
    }

    [Fact]
    public async Task A_notice_from_the_server_brings_added_changed_and_deleted_rows_into_the_mirror()
    {
        // Changes are made on a separate connection, so the mirror can only learn of them through
        // server notices to the terminal.
        var vehicles = new ApiVehicleService(await _server.ConnectAsync(), new EntityEventStore());
        var mirror = _mirror.Repository<Vehicle>();

        var van = (await vehicles.AddAsync(new Vehicle { LicensePlate = "AA-01-AA", Model = "Van", Color = "white" }))!;
        Assert.NotNull(await EventuallyAsync(() => mirror.FindByIdAsync(van.Id!.Value), v => v is not null));

        van.Model = "Truck";
        await vehicles.UpdateAsync(van);
        Assert.Equal("Truck", (await EventuallyAsync(() => mirror.FindByIdAsync(van.Id!.Value), v => v?.Model == "Truck"))?.Model);

        await vehicles.DeleteAsync(van);
        // A deleted row stays in the mirror soft-deleted: it is visible with includeDeleted and
        // hidden without it.
        var deleted = await EventuallyAsync(() => mirror.FindByIdAsync(van.Id!.Value, includeDeleted: true), v => v?.IsDeleted == true);
        Assert.True(deleted!.IsDeleted);
        Assert.Null(await mirror.FindByIdAsync(van.Id!.Value));
    }

    [Fact]
    public async Task A_full_sync_mirrors_every_synced_table_with_the_servers_ids_and_times()
    {
        var server = _server.Database;
        var employee = await server.Repository<Employee>().AddAsync(new Employee { Code = "E1", Name = "Ana" });
        await server.Repository<Driver>().AddAsync(new Driver { Code = "D1", Name = "Ana", EmployeeId = employee.Id });
        await server.Repository<User>().AddAsync(new User { UserName = "ana", Name = "Ana", EmployeeId = employee.Id });
        var product = await server.AddProductAsync("OVO-L");
        await server.Repository<ProductHandlingUnitTypeMapping>().AddAsync(new ProductHandlingUnitTypeMapping { ProductId = product.Id, HandlingUnitTypeId = server.Seeded<HandlingUnitType>(t => t.Code, HandlingUnitType.PalletCode), Quantity = 180 });
        var packSpec = await server.Repository<PackSpec>().AddAsync(new PackSpec { Code = "PS", Name = "PS" });
        await server.Repository<PackSpecProduct>().AddAsync(new PackSpecProduct { PackSpecId = packSpec.Id, ProductId = product.Id });
        await server.Repository<Location>().AddAsync(new Location { Code = "A", Name = "Armazém", LocationTypeId = server.Seeded<LocationType>(t => t.Code, "warehouse") });
        var template = await server.Repository<TerminalTemplate>().AddAsync(new TerminalTemplate { Code = "TT", Name = "Cais", TerminalTypeId = server.Seeded<TerminalType>(t => t.Code, "barnentry") });
        await server.Repository<TerminalTemplateScreen>().AddAsync(new TerminalTemplateScreen { TerminalTemplateId = template.Id, TerminalScreenId = server.Seeded<TerminalScreen>(s => s.Code, "packingmaterialtransport") });
        // The report file is added through its service with content [7], which the mirror must
        // carry over.
        await new DBReportFileService(server.CreateContext(), new EntityEventStore()).AddAsync(new ReportFile { Name = "Etiqueta", TypeId = "label", Content = [7] });

        // One SyncAll call has to bring every table checked below into the mirror.
        await _terminal.GetRequiredService<DBSyncManager>().SyncAll();

        await AssertMirrored<Employee>(); await AssertMirrored<Driver>(); await AssertMirrored<User>(); await AssertMirrored<Product>();
        await AssertMirrored<ProductHandlingUnitTypeMapping>(); await AssertMirrored<PackSpecProduct>(); await AssertMirrored<Location>();
        await AssertMirrored<TerminalTemplate>(); await AssertMirrored<TerminalTemplateScreen>(); await AssertMirrored<Terminal>();
        await AssertMirrored<Company>(); await AssertMirrored<Vehicle>(); await AssertMirrored<HandlingUnitType>(); await AssertMirrored<LocationType>();
        await AssertMirrored<Series>(); await AssertMirrored<UOM>();
        // Report content is mirrored too, and it is read back here with includeContent.
        Assert.Equal([7], Assert.Single(await new DBReportFileService(_mirror.CreateContext(), new EntityEventStore()).GetAllAsync(includeContent: true)).Content!);
    }

    private async Task AssertMirrored<T>() where T : BaseDbEntity
    {
        // Rows are compared by id and update time, deleted ones included, after sorting both sides
        // by id.
        var onServer = (await _server.Database.Repository<T>().GetAllAsync(includeDeleted: true)).Select(e => (e.Id, e.UpdatedAt)).OrderBy(e => e.Id);
        var inMirror = (await _mirror.Repository<T>().GetAllAsync(includeDeleted: true)).Select(e => (e.Id, e.UpdatedAt)).OrderBy(e => e.Id);
        Assert.Equal(onServer, inMirror);
    }

    [Fact]
    public async Task A_print_request_through_the_server_reaches_the_printer_and_one_for_an_unknown_document_answers_false()
    {
        var product = await _server.Database.AddProductAsync("OVO-L");
        var pallet = await _server.Database.Repository<HandlingUnit>().AddAsync(new HandlingUnit { HandlingUnitIdentifier = "356012345678901234", HandlingUnitTypeId = _server.Database.Seeded<HandlingUnitType>(t => t.Code, HandlingUnitType.PalletCode) });
        var context = _server.Database.CreateContext();
        // A shipment document with one line of 180 OVO-L, allocated in full to the pallet, so the
        // print shows both the line and the handling unit.
        var document = (await new DBDocumentService(context, new Repository<Document>(context), new EntityEventStore()).SaveDocumentAsync(new Document
        {
            Date = DateTime.UtcNow,
            DocumentTypeId = _server.Database.Seeded<DocumentType>(t => t.Code, "shipment"),
            SeriesId = _server.Database.Seeded<Series>(s => s.Code, "shipment"),
            DocumentLines = [new() { LineNumber = 1, ProductId = product.Id, Quantity = 180, DocumentLineAllocations = [new() { ProductId = product.Id, Quantity = 180, DestinationHandlingUnitId = pallet.Id }] }]
        }))!;
        var report = await new DBReportFileService(_server.Database.CreateContext(), new EntityEventStore()).AddAsync(new ReportFile { Name = "Guia", TypeId = "document", Content = [1] });
        // The report file must reach the terminal's mirror before it can be used for printing.
        await _terminal.GetRequiredService<DBSyncManager>().SyncReportFiles();
        var hub = (await _server.ConnectAsync()).Hub;

        // Two copies produce two job files.
        Assert.True(await hub.Terminal_PrintDocumentAsync(_terminalRow.Id!.Value, document.Id!.Value, "Zebra", report.Id, 2));
        // An unknown document answers false and writes no job, so the count below stays at two.
        Assert.False(await hub.Terminal_PrintPalletLabelsAsync(_terminalRow.Id!.Value, Guid.NewGuid(), "Zebra", report.Id, 1));

        var jobs = Directory.GetFiles(_printJobs).Select(File.ReadAllText).ToList();
        Assert.Equal(2, jobs.Count);
        Assert.All(jobs, job => Assert.Contains($"Document: {document.Code}", job));
        Assert.All(jobs, job => Assert.Contains("Printer: Zebra", job));
        Assert.All(jobs, job => Assert.Contains("Line 1: OVO-L x 180", job));
        Assert.All(jobs, job => Assert.Contains("Handling unit: 356012345678901234", job));
        // At least one job is marked as copy 2.
        Assert.Contains(jobs, job => job.Contains("Copy: 2"));
    }
}
