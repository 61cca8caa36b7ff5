/*
 * Exercises the server hub through the client API services, against an in-process TestServer where
 * each ConnectAsync opens another client connection. The tests cover vehicle add, search, paging
 * and ordered navigation; terminal connection notices; password and PIN login; barcode parsing;
 * client-side change events; and documents whose save waits for local handlers. Events raised on
 * another connection arrive through a BaseApiHubClient registered on that connection. Assertions
 * about them wait on a TaskCompletionSource with a ten-second limit.
 */
using Shared.Client.Services;
using Shared.Common.Entities;
using Shared.Common.ValueObjects;
using Shared.Events;
using Shared.Events.Models;
using Shared.Events.Services;

namespace Tests;

public class ServerHubTests : IAsyncLifetime
{
    private readonly TestServer _server = new();

    public Task InitializeAsync() => Task.CompletedTask;

    public async Task DisposeAsync() => await _server.DisposeAsync();

    [Fact]
    public async Task A_vehicle_added_by_one_client_is_found_paged_navigated_and_announced_to_another()
    {
        var otherEvents = new EntityEventStore();
        var created = new TaskCompletionSource<Vehicle>();
        // TrySetResult keeps a repeated event from throwing after the first one has completed the
        // task.
        otherEvents.RegisterHandler<EntityCreatedEvent<Vehicle>>(e => created.TrySetResult(e.Entity));
        (await _server.ConnectAsync()).Register(new Shared.Client.Hubs.BaseApiHubClient(otherEvents));
        // The service runs on a separate connection from the listener, so the created event has to
        // come through the server.
        var vehicles = new ApiVehicleService(await _server.ConnectAsync(), new EntityEventStore());

        var van = (await vehicles.AddAsync(new Vehicle { LicensePlate = "AA-01-AA", Model = "Van", Color = "white", NumberOfSeats = 3 }))!;
        var car = (await vehicles.AddAsync(new Vehicle { LicensePlate = "BB-02-BB", Model = "Car", Color = "red", NumberOfSeats = 5 }))!;

        Assert.Equal("Van", (await vehicles.FindByLicensePlateAsync("AA-01-AA"))?.Model);
        // The search text "bb" matches only the car's plate BB-02-BB, so page 1 of size 10 holds
        // one item.
        var page = await vehicles.GetPaginatedAsync(1, 10, "bb");
        Assert.Equal(car.Id, Assert.Single(page.Items).Id);
        // Ordered by seats descending, the car (5 seats) comes first and the van (3 seats) second.
        // So the car is first, and the row after the car is the van.
        List<OrderCriterion<Vehicle>> bySeatsDescending = [new(v => v.NumberOfSeats, SortDirection.Descending)];
        Assert.Equal(van.Id, (await vehicles.GetNextAsync(car.Id!.Value, bySeatsDescending))?.Id);
        Assert.Equal(car.Id, (await vehicles.GetFirstAsync(bySeatsDescending))?.Id);
        Assert.Equal("AA-01-AA", (await created.Task.WaitAsync(TimeSpan.FromSeconds(10))).LicensePlate);
    }

    [Fact]
    public async Task A_terminal_that_connects_is_listed_and_announced_to_the_others()
    {
        var terminal = await _server.Database.Repository<Terminal>().AddAsync(new Terminal { Code = "T1", Name = "Cais 1", TerminalTypeId = _server.Database.Seeded<TerminalType>(t => t.Code, "barnentry") });
        var events = new EntityEventStore();
        var connected = new TaskCompletionSource<Terminal>();
        // The watcher hears this event through the hub client registered on its own connection.
        events.RegisterHandler<TerminalConnectedEvent>(e => connected.TrySetResult(e.Terminal));
        var watcher = await _server.ConnectAsync();
        watcher.Register(new Shared.Client.Hubs.BaseApiHubClient(events));

        // Connecting with the terminal's id is what raises the connected notice to the other
        // clients.
        await _server.ConnectAsync(terminal.Id);

        Assert.Equal("T1", (await connected.Task.WaitAsync(TimeSpan.FromSeconds(10))).Code);
        // The hub keeps its connections in a static map, which the other servers of this test run share.
        Assert.Contains(terminal.Id!.Value, (await new ApiHubService(watcher).GetConnectedTerminalIdsAsync())!);
    }

    [Fact]
    public async Task Users_given_a_password_through_the_hub_log_in_by_it_and_by_PIN()
    {
        var client = await _server.ConnectAsync();
        var users = new ApiUserService(client, new EntityEventStore());
        // The user is added with both a password and a PIN, and both are checked below.
        var user = (await users.AddAsync(new User { UserName = "ana", Name = "Ana", Password = "s3gredo", PinCode = "4321" }))!;
        var auth = new ApiAuthService(client);

        Assert.Equal("ana", (await auth.Login("ana", "s3gredo")).User?.UserName);
        // A wrong password for an existing user gives an unsuccessful result rather than an
        // exception.
        Assert.False((await auth.Login("ana", "errada")).Success);
        Assert.Equal("Ana", (await auth.LoginWithPinCode("4321")).User?.Name);
        // After the update only the new password logs in, and the old one is rejected.
        user.Password = "n0va";
        await users.UpdateAsync(user);
        Assert.True((await auth.Login("ana", "n0va")).Success);
        Assert.False((await auth.Login("ana", "s3gredo")).Success);
    }

    [Fact]
    public async Task The_barcode_processor_finds_a_product_by_packaging_GTIN_and_a_handling_unit_by_its_label()
    {
        var product = await _server.Database.AddProductAsync("OVO-L");
        await _server.Database.Repository<ProductPackaging>().AddAsync(new ProductPackaging { ProductId = product.Id, GTIN = "15601234567897", Quantity = 30 });
        await _server.Database.Repository<HandlingUnit>().AddAsync(new HandlingUnit { HandlingUnitIdentifier = "356012345678901234", HandlingUnitTypeId = _server.Database.Seeded<HandlingUnitType>(t => t.Code, HandlingUnitType.PalletCode) });
        var processor = await ProcessorAsync();

        var scan = await processor.ProcessOutgoing("]C1011560123456789710LOTE7\u001D15270131");
        Assert.Equal((BarcodeType.GS1, product.Id, "LOTE7"), (scan.BarcodeType, scan.Product?.Id, scan.Gs1Data?.BatchOrLot));
        Assert.Equal(new DateTime(2027, 1, 31), scan.Gs1Data?.BestBeforeDate);

        // Plain text equal to a stored handling-unit identifier is typed as a handling unit.
        var label = await processor.ProcessOutgoing("356012345678901234");
        Assert.Equal((BarcodeType.HandlingUnit, "356012345678901234"), (label.BarcodeType, label.HandlingUnit?.HandlingUnitIdentifier));
        Assert.Equal(BarcodeType.Unknown, (await processor.ProcessOutgoing("NADA")).BarcodeType);
    }

    [Fact]
    public async Task Plain_product_codes_that_split_into_identifiers_are_looked_up_not_read_as_GS1()
    {
        // These codes could be split into GS1 element strings, but without a symbology prefix a
        // matching product is preferred.
        var byBarcode = await _server.Database.AddProductAsync("9789722012345");
        var byReference = await _server.Database.AddProductAsync("10OVOS");
        // After this update the product's code no longer equals the scanned text "10OVOS", yet the
        // assertion below expects it to be found as a product reference.
        byReference.Code = "OVOS-10";
        await _server.Database.Repository<Product>().UpdateAsync(byReference);
        var processor = await ProcessorAsync();

        var barcode = await processor.ProcessOutgoing("9789722012345");
        Assert.Equal((BarcodeType.ProductBarcode, byBarcode.Id), (barcode.BarcodeType, barcode.Product?.Id));
        var reference = await processor.ProcessOutgoing("10OVOS");
        Assert.Equal((BarcodeType.ProductReference, byReference.Id), (reference.BarcodeType, reference.Product?.Id));
        // A number that matches no product comes back Unknown instead of being parsed as GS1.
        Assert.Equal(BarcodeType.Unknown, (await processor.ProcessOutgoing("9999999999999")).BarcodeType);
    }

    [Fact]
    public async Task Client_services_announce_new_rows_with_their_server_ids_and_only_the_deletes_that_happened()
    {
        var client = await _server.ConnectAsync();
        var events = new EntityEventStore();
        var heard = new List<(EntityEventType, Guid?)>();
        // These handlers share a store with the services, so they record the events the client
        // services raise locally.
        events.RegisterHandler<EntityChangedEvent<Location>>(e => heard.Add((e.EntityEventType, e.Entity.Id)));
        events.RegisterHandler<EntityChangedEvent<Series>>(e => heard.Add((e.EntityEventType, e.Entity.Id)));
        events.RegisterHandler<EntityChangedEvent<TradeLot>>(e => heard.Add((e.EntityEventType, e.Entity.Id)));
        var otherEvents = new EntityEventStore();
        var deletedElsewhere = new TaskCompletionSource<Guid?>();
        otherEvents.RegisterHandler<EntityDeletedEvent<Location>>(e => deletedElsewhere.TrySetResult(e.Entity.Id));
        (await _server.ConnectAsync()).Register(new Shared.Client.Hubs.BaseApiHubClient(otherEvents));
        var locations = new ApiLocationService(client, events);

        var location = (await locations.SaveAsync(new Location { Code = "A", Name = "Armazém", LocationTypeId = _server.Database.Seeded<LocationType>(t => t.Code, "warehouse") }))!;
        var series = await new ApiSeriesService(client, events).SaveAsync(new Series { Code = "FT", Name = "Faturas", Active = true });
        var tradeLot = await new ApiTradeLotService(client, events).SaveAsync(new TradeLot { Code = "TL1" });
        // Deleting a row that does not exist returns false and raises no event, which is why only
        // one Deleted appears below.
        Assert.False(await locations.DeleteAsync(new Location { Id = Guid.NewGuid(), Code = "X", Name = "X" }));
        Assert.True(await locations.DeleteAsync(location));

        // The Created events carry the ids the server assigned, and they appear in the order of
        // the calls.
        Assert.Equal([(EntityEventType.Created, location.Id), (EntityEventType.Created, series.Id), (EntityEventType.Created, tradeLot.Id), (EntityEventType.Deleted, location.Id)], heard);
        // The second connection hears the delete from the server, not from the local store.
        Assert.Equal(location.Id, await deletedElsewhere.Task.WaitAsync(TimeSpan.FromSeconds(10)));
    }

    [Fact]
    public async Task Saving_a_document_or_setting_its_status_returns_once_the_listeners_have_run()
    {
        var events = new EntityEventStore();
        var heard = new List<EntityEventType>();
        // The handler sleeps 300 ms before recording. The list already holds the event right after
        // each await, so the calls returned only after the handler finished.
        events.RegisterHandler<EntityChangedEvent<Document>>(e => { Thread.Sleep(300); heard.Add(e.EntityEventType); });
        var documents = new ApiDocumentService(await _server.ConnectAsync(), events);

        var document = (await documents.SaveDocumentAsync(new Document { Date = DateTime.UtcNow, DocumentTypeId = _server.Database.Seeded<DocumentType>(t => t.Code, "receipt"), SeriesId = _server.Database.Seeded<Series>(s => s.Code, "receipt") }))!;
        Assert.Equal([EntityEventType.Created], heard);
        // Changing the status raises an Updated event for the document.
        await documents.SetDocumentStatusAsync(document.Id!.Value, "finished");
        Assert.Equal([EntityEventType.Created, EntityEventType.Updated], heard);
    }

    /// <summary>
    /// Each processor gets its own connection, and InitializeAsync must finish before
    /// ProcessOutgoing is called.
    /// </summary>
    private async Task<BarcodeProcessor> ProcessorAsync()
    {
        var client = await _server.ConnectAsync();
        var processor = new BarcodeProcessor(new GS1Encoder(), new ApiHandlingUnitService(client, new EntityEventStore()), new ApiProductService(client, new EntityEventStore()));
        await processor.InitializeAsync();
        return processor;
    }
}
