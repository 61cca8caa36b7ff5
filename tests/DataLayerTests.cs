/*
 * Exercises the database services and repositories against a test database: time stamps and soft
 * deletes, paging with search, ordered navigation, batch saves, syncing rows that bring their own
 * ids and times, and adding a new related row with its owner. Each call to Vehicles() builds a
 * fresh context, so every assertion reads what was stored rather than what one context still
 * tracks.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.Common.ValueObjects;
using Shared.DB.Repositories;
using Shared.DB.Services;
using Shared.Events.Services;

namespace Tests;

public class DataLayerTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test gets its own TestDatabase,
    /// disposed in Dispose.
    /// </summary>
    private readonly TestDatabase _database = new();

    private DBVehicleService Vehicles()
    {
        var context = _database.CreateContext();
        return new DBVehicleService(context, new Repository<Vehicle>(context), new EntityEventStore());
    }

    private static Vehicle Vehicle(string plate, int seats = 4) => new() { LicensePlate = plate, Model = "Van", Color = "white", NumberOfSeats = seats };

    [Fact]
    public async Task Add_update_and_delete_stamp_times_and_hide_deleted_rows()
    {
        var before = DateTime.UtcNow;
        var added = await Vehicles().AddAsync(Vehicle("AA-01-AA"));
        Assert.NotNull(added.Id);
        Assert.InRange(added.CreatedAt, before, DateTime.UtcNow);
        Assert.Equal(added.CreatedAt, added.UpdatedAt);

        added.Color = "blue";
        await Vehicles().UpdateAsync(added);
        var updated = (await Vehicles().FindByIdAsync(added.Id!.Value))!;
        Assert.Equal("blue", updated.Color);
        Assert.Equal(added.CreatedAt, updated.CreatedAt);
        Assert.True(updated.UpdatedAt > updated.CreatedAt);

        Assert.True(await Vehicles().DeleteAsync(updated));
        Assert.Null(await Vehicles().FindByIdAsync(added.Id!.Value));
        Assert.Empty(await Vehicles().GetAllAsync());
        Assert.True(Assert.Single(await Vehicles().GetAllAsync(includeDeleted: true)).IsDeleted);
        // The delete stamped UpdatedAt after before, so the soft-deleted row still shows among the
        // changes when deleted rows are included.
        Assert.Single(await Vehicles().GetUpdatedSinceAsync(before, includeDeleted: true));
        Assert.Empty(await Vehicles().GetUpdatedSinceAsync(DateTime.UtcNow));
    }

    [Fact]
    public async Task Pages_count_all_matches_and_search_the_text_columns()
    {
        foreach (var plate in new[] { "AA-01-AA", "BB-02-BB", "AA-03-CC" })
            await Vehicles().AddAsync(Vehicle(plate));

        // Search "aa" matches two of the three plates whatever their case, so one item a page
        // gives TotalCount 2 and TotalPages 2.
        var page = await Vehicles().GetPaginatedAsync(1, 1, "aa");
        Assert.Equal(2, page.TotalCount);
        Assert.Equal(2, page.TotalPages);
        Assert.Equal("AA-01-AA", Assert.Single(page.Items).LicensePlate);
        Assert.Equal("AA-03-CC", Assert.Single((await Vehicles().GetPaginatedAsync(2, 1, "aa")).Items).LicensePlate);
    }

    [Fact]
    public async Task First_last_next_and_previous_follow_the_order_criteria()
    {
        foreach (var (plate, seats) in new[] { ("C", 2), ("A", 5), ("B", 2) })
            await Vehicles().AddAsync(Vehicle(plate, seats));
        // Seats descending, then plate: A with 5 seats comes first, then B and C, both with 2
        // seats, in plate order.
        List<OrderCriterion<Vehicle>> bySeatsThenPlate = [new(v => v.NumberOfSeats, SortDirection.Descending), new(v => v.LicensePlate)];

        var first = (await Vehicles().GetFirstAsync(bySeatsThenPlate))!;
        var second = (await Vehicles().GetNextAsync(first.Id!.Value, bySeatsThenPlate))!;
        var last = (await Vehicles().GetLastAsync(bySeatsThenPlate))!;

        Assert.Equal(["A", "B", "C"], new[] { first, second, last }.Select(v => v.LicensePlate));
        Assert.Equal("B", (await Vehicles().GetPreviousAsync(last.Id!.Value, bySeatsThenPlate))!.LicensePlate);
        Assert.Null(await Vehicles().GetNextAsync(last.Id!.Value, bySeatsThenPlate));
        Assert.Null(await Vehicles().GetPreviousAsync(first.Id!.Value, bySeatsThenPlate));
        // Without order criteria the test expects C, the vehicle added first.
        Assert.Equal("C", (await Vehicles().GetFirstAsync())!.LicensePlate);
    }

    [Fact]
    public async Task Save_many_counts_created_and_updated_rows()
    {
        var existing = await Vehicles().AddAsync(Vehicle("AA-01-AA"));
        existing.Model = "Truck";

        // One vehicle already has an Id and two have none, which the test expects to count as 1
        // updated and 2 created.
        var result = await Vehicles().SaveManyAsync([existing, Vehicle("BB-02-BB"), Vehicle("CC-03-CC")]);

        Assert.Equal((2, 1), (result.CreatedCount, result.UpdatedCount));
        Assert.Equal("Truck", (await Vehicles().FindByLicensePlateAsync("AA-01-AA"))!.Model);
        Assert.Equal(3, (await Vehicles().GetAllAsync()).Count);
    }

    [Fact]
    public async Task Sync_many_keeps_the_ids_and_times_it_is_given_deleted_rows_included()
    {
        var created = new DateTime(2025, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        var server = Vehicle("AA-01-AA");
        server.Id = Guid.NewGuid();
        server.CreatedAt = created;
        server.UpdatedAt = created.AddDays(1);
        var deleted = Vehicle("BB-02-BB");
        deleted.Id = Guid.NewGuid();
        deleted.IsDeleted = true;
        deleted.UpdatedAt = created.AddDays(2);

        // Sync keeps the given Id, CreatedAt and UpdatedAt; the second sync finds the same row by
        // Id and stores day three as its UpdatedAt.
        await Vehicles().SyncManyAsync([server, deleted]);
        server.Model = "Truck";
        server.UpdatedAt = created.AddDays(3);
        await Vehicles().SyncManyAsync([server]);

        var stored = (await Vehicles().FindByIdAsync(server.Id.Value))!;
        Assert.Equal(("Truck", created, created.AddDays(3)), (stored.Model, stored.CreatedAt, stored.UpdatedAt));
        // The row synced with IsDeleted set is hidden from FindByIdAsync, as deleted rows are.
        Assert.Null(await Vehicles().FindByIdAsync(deleted.Id.Value));
        // Day three is the latest UpdatedAt across both rows, with the deleted row at day two
        // included.
        Assert.Equal(created.AddDays(3), await _database.Repository<Vehicle>().GetLastUpdatedAtAsync());
    }

    [Fact]
    public async Task A_new_referenced_row_is_added_with_its_owner_and_the_key_points_at_it()
    {
        // The Address exists only inside the customer's link row, so adding the customer must
        // insert it too; the test then checks that the link's AddressId is the new address's Id.
        var customer = await _database.Repository<Customer>().AddAsync(new Customer
        {
            Code = "C1", Name = "Mercearia",
            CustomerAddresses = [new() { Address = new Address { Street = "Rua Direita, 1" } }]
        });

        var address = Assert.Single(await _database.Repository<Address>().GetAllAsync());
        var stored = (await _database.Repository<Customer>().FindByIdAsync(customer.Id!.Value, ["CustomerAddresses.Address"]))!;
        Assert.Equal(("Rua Direita, 1", address.Id), (address.Street, Assert.Single(stored.CustomerAddresses).AddressId));
    }

    public void Dispose() => _database.Dispose();
}
