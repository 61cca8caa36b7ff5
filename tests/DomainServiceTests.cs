/*
 * Tests the database-backed services directly against a per-instance SQLite TestDatabase. It
 * covers authentication, document numbering and status changes, sync, inventory sums, in-memory
 * document leases and sequence counters. Documents() builds a new DBDocumentService on a fresh
 * context at each call, so every save or read gets its own context and sees only what earlier
 * calls committed. NewDocument builds a one-line, one-allocation document whose type and series
 * are looked up by the same code. The database is disposed with the test instance.
 */
using Shared.Common.Entities;
using Shared.DB.Repositories;
using Shared.DB.Services;
using Shared.Events.Services;
using Shared.Interfaces;

namespace Tests;

public class DomainServiceTests : IDisposable
{
    private readonly TestDatabase _database = new();

    private DBDocumentService Documents()
    {
        var context = _database.CreateContext();
        // A fresh context per call matters for the status-id test: the document it saves again
        // still carries the status navigation loaded by an earlier context.
        return new DBDocumentService(context, new Repository<Document>(context), new EntityEventStore());
    }

    /// <summary>
    /// A null origin with a destination moves goods in, an origin with a null destination moves
    /// them out, and both set is a transfer, as the inventory test uses them.
    /// </summary>
    private Document NewDocument(string type, Guid productId, decimal quantity, Guid? origin, Guid? destination) => new()
    {
        Date = DateTime.UtcNow,
        DocumentTypeId = _database.Seeded<DocumentType>(t => t.Code, type),
        SeriesId = _database.Seeded<Series>(s => s.Code, type),
        DocumentLines =
        [
            new()
            {
                LineNumber = 1, ProductId = productId, Quantity = quantity,
                DocumentLineAllocations = [new() { ProductId = productId, Quantity = quantity, OriginLocationId = origin, DestinationLocationId = destination }]
            }
        ]
    };

    [Fact]
    public async Task Login_by_password_and_PIN_fails_for_a_wrong_password_an_unknown_or_an_inactive_user()
    {
        var users = _database.Repository<User>();
        // Both users share the same hashed password. Rui is marked inactive through the seeded
        // status, so even his correct credentials and PIN must fail.
        await users.AddAsync(new User { UserName = "ana", Name = "Ana", PasswordHash = DBAuthService.HashPassword("s3gredo"), PinCode = "4321" });
        await users.AddAsync(new User { UserName = "rui", Name = "Rui", PasswordHash = DBAuthService.HashPassword("s3gredo"), PinCode = "1111", ActivityStatusId = _database.Seeded<ActivityStatus>(s => s.Code, "inactive") });
        var auth = new DBAuthService(_database.CreateContext());

        Assert.Equal("ana", (await auth.Login("ana", "s3gredo")).User?.UserName);
        Assert.True((await auth.LoginWithPinCode("4321")).Success);
        Assert.False((await auth.Login("ana", "errada")).Success);
        Assert.False((await auth.Login("ninguem", "s3gredo")).Success);
        Assert.False((await auth.Login("rui", "s3gredo")).Success);
        Assert.False((await auth.LoginWithPinCode("1111")).Success);
        // The stored hash must not contain the plain password.
        Assert.DoesNotContain("s3gredo", (await _database.Repository<User>().FindByAsync(u => u.UserName, "ana"))!.PasswordHash);
    }

    [Fact]
    public async Task A_saved_document_is_numbered_in_its_series_starts_as_draft_and_moves_only_to_allowed_statuses()
    {
        var product = await _database.AddProductAsync("CX-30");
        // Two receipts saved through separate services are numbered 1 and 2 in the receipt series.
        var first = (await Documents().SaveDocumentAsync(NewDocument("receipt", product.Id!.Value, 10, null, null)))!;
        var second = (await Documents().SaveDocumentAsync(NewDocument("receipt", product.Id!.Value, 5, null, null)))!;

        Assert.Equal((1, 2), (first.Number, second.Number));
        Assert.Equal("draft", first.DocumentStatus.Code);
        Assert.Single(Assert.Single(first.DocumentLines).DocumentLineAllocations);

        var finished = (await Documents().SetDocumentStatusAsync(first.Id!.Value, "finished"))!;
        Assert.Equal("finished", finished.DocumentStatus.Code);
        // An unknown status code throws InvalidOperationException rather than returning null.
        await Assert.ThrowsAsync<InvalidOperationException>(() => Documents().SetDocumentStatusAsync(first.Id!.Value, "unknown"));

        // Each status change writes a DocumentStatusChange row. Ordered by ChangedAt, they read
        // draft then finished.
        var changes = await _database.Repository<DocumentStatusChange>().GetByAsync(c => c.DocumentId, first.Id, ["DocumentStatus"]);
        Assert.Equal(["draft", "finished"], changes.OrderBy(c => c.ChangedAt).Select(c => c.DocumentStatus.Code));
        // Both receipts share the document type, so the count is 2.
        Assert.Equal(2, await Documents().GetCountAsync(new() { DocumentTypeId = first.DocumentTypeId }));
    }

    [Fact]
    public async Task A_status_id_set_on_a_document_loaded_with_its_old_status_is_saved()
    {
        var product = await _database.AddProductAsync("CX-30");
        var saved = (await Documents().SaveDocumentAsync(NewDocument("receipt", product.Id!.Value, 10, null, null)))!;

        // The saved document still carries its draft status navigation. The assertion checks that
        // the newly set id is what gets persisted.
        saved.DocumentStatusId = _database.Seeded<DocumentStatus>(s => s.Code, "confirmed");
        var confirmed = (await Documents().SaveDocumentAsync(saved))!;

        Assert.Equal("confirmed", confirmed.DocumentStatus.Code);
    }

    [Fact]
    public async Task Synced_documents_are_answered_with_their_lines_and_allocations()
    {
        var product = await _database.AddProductAsync("CX-30");
        // The sync path takes client-assigned ids for the document, the line and the allocation,
        // plus a code.
        var document = NewDocument("receipt", product.Id!.Value, 10, null, null);
        (document.Id, document.Code) = (Guid.NewGuid(), "T1/1");
        document.DocumentLines[0].Id = Guid.NewGuid();
        document.DocumentLines[0].DocumentLineAllocations[0].Id = Guid.NewGuid();

        var synced = Assert.Single(await Documents().SyncManyAsync([document]));

        Assert.Single(Assert.Single(synced.DocumentLines).DocumentLineAllocations);
    }

    [Fact]
    public async Task Inventory_sums_what_allocations_move_into_and_out_of_locations()
    {
        var product = await _database.AddProductAsync("CX-30");
        var warehouse = await _database.Repository<Location>().AddAsync(new Location { Code = "A", Name = "Armazém", LocationTypeId = _database.Seeded<LocationType>(t => t.Code, "warehouse") });
        var dock = await _database.Repository<Location>().AddAsync(new Location { Code = "C", Name = "Cais", LocationTypeId = _database.Seeded<LocationType>(t => t.Code, "warehouse") });
        // Receipt of 100 into the warehouse, then a transfer of 30 to the dock. The 50 shipped out
        // is cancelled, so it counts nowhere. Warehouse 100 − 30 = 70, dock 30, and the total
        // across locations is 100.
        await Documents().SaveDocumentAsync(NewDocument("receipt", product.Id!.Value, 100, null, warehouse.Id));
        await Documents().SaveDocumentAsync(NewDocument("transfer", product.Id!.Value, 30, warehouse.Id, dock.Id));
        var cancelled = await Documents().SaveDocumentAsync(NewDocument("shipment", product.Id!.Value, 50, warehouse.Id, null));
        await Documents().SetDocumentStatusAsync(cancelled!.Id!.Value, "cancelled");
        await _database.Repository<ProductPackaging>().AddAsync(new ProductPackaging { ProductId = product.Id, Quantity = 30 });
        var inventory = new DBInventoryService(_database.CreateContext());

        var levels = await inventory.GetStockLevelsAsync();
        Assert.Equal([("Armazém", 70m), ("Cais", 30m)], levels.OrderBy(l => l.LocationName).Select(l => (l.LocationName!, l.Quantity)));
        Assert.Equal(100m, (await inventory.GetCurrentStockForProductsAsync([product.Id!.Value]))[product.Id!.Value]);
        Assert.Equal(70m, (await inventory.GetCurrentStockForProductsAsync([product.Id!.Value], new() { LocationId = warehouse.Id }))[product.Id!.Value]);
        // The transfer counts on both sides, so in = 100 + 30 = 130 and out = 30, leaving a
        // balance of 100.
        var balance = await inventory.GetStockBalanceAsync(product.Id!.Value);
        Assert.Equal((130m, 30m, 100m), (balance.QuantityIn, balance.QuantityOut, balance.Balance));
        // 100 units in packagings of 30 give 3 whole packagings, so the remainder of 10 is
        // dropped.
        Assert.Equal([100m, 3m], (await inventory.GetCurrentStockForProductsAndPackagingsAsync([product.Id!.Value])).Select(q => q.Quantity));
    }

    [Fact]
    public async Task A_document_lease_is_held_by_one_terminal_until_released_or_expired()
    {
        // The lease store is in memory and needs no database.
        var store = new DocumentLeaseStore();
        Guid document = Guid.NewGuid(), terminal = Guid.NewGuid(), other = Guid.NewGuid();

        var lease = (await store.AcquireAsync(document, terminal, TimeSpan.FromMinutes(1)))!;
        // While the lease is held, another terminal can neither acquire it nor renew it, even with
        // the right lease Id.
        Assert.Null(await store.AcquireAsync(document, other, TimeSpan.FromMinutes(1)));
        Assert.Null(await store.RenewAsync(new DocumentLease { Id = lease.Id, DocumentId = document, TerminalId = other }, TimeSpan.FromMinutes(1)));
        Assert.NotNull(await store.RenewAsync(lease, TimeSpan.FromMinutes(5)));
        Assert.Single(await store.GetActiveAsync());

        // Releasing succeeds once and then reports false.
        Assert.True(await store.ReleaseAsync(lease));
        Assert.False(await store.ReleaseAsync(lease));
        // The 1 ms lease has expired after the 20 ms delay. It is then not found, and the first
        // terminal can take the document again, while ForceAcquireAsync hands it to the other
        // terminal despite the live lease.
        Assert.NotNull(await store.AcquireAsync(document, other, TimeSpan.FromMilliseconds(1)));
        await Task.Delay(20);
        Assert.Null(await store.FindByDocumentIdAsync(document));
        Assert.Equal(terminal, (await store.AcquireAsync(document, terminal, TimeSpan.FromMinutes(1)))!.TerminalId);
        Assert.Equal(other, (await store.ForceAcquireAsync(document, other, TimeSpan.FromMinutes(1)))!.TerminalId);
    }

    [Fact]
    public async Task Concurrent_allocations_never_hand_out_a_number_twice()
    {
        // Twenty services, each on its own context, allocate a lot number for the same date
        // concurrently. Sorted, the results must be exactly 1 to 20, with no repeats or gaps.
        var numbers = await Task.WhenAll(Enumerable.Range(0, 20).Select(i =>
            new DBSequenceCounterService(_database.CreateContext()).AllocateNextLotNumberAsync(new DateTime(2026, 1, 5))));
        // The SSCC counter is kept apart from the lot counter, so its first allocation is 1.
        var other = await new DBSequenceCounterService(_database.CreateContext()).AllocateNextSsccNumberAsync("560123", 3);

        Assert.Equal(Enumerable.Range(1, 20).Select(n => (long)n), numbers.Order());
        Assert.Equal(1, other);
    }

    public void Dispose() => _database.Dispose();
}
