/*
 * Checks the database schema in two ways: that seeding inserts the reference rows code looks up by
 * code, and that every entity type in the EF Core model can be written and read back unchanged.
 * Make builds one row per entity type with its scalar columns filled. It recursively creates the
 * principal rows that required foreign keys point at. Each row is registered in the made
 * dictionary before the recursion, so shared principals are reused and cycles end.
 */
using System.Collections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Shared.Common.Entities;

namespace Tests;

public class SchemaTests : IDisposable
{
    private readonly TestDatabase _database = new();

    [Fact]
    public void The_chain_seeds_the_reference_rows_that_code_looks_up_by_code()
    {
        using var context = _database.CreateContext();

        Assert.Contains(context.ActivityStatuses, s => s.Code == ActivityStatus.ActiveCode);
        Assert.Contains(context.HandlingUnitTypes, t => t.Code == HandlingUnitType.PalletCode);
        // Exactly these two stock-tracking codes are seeded, with no extras.
        Assert.Equal(["lot", "none"], context.StockTrackingTypes.Select(t => t.Code).OrderBy(c => c));
        Assert.Contains(context.LotTypes, t => t.Code == "custom");
        Assert.Contains(context.ProductTypes, t => t.Code == "rawegg");
        Assert.Contains(context.TerminalScreens, s => s.Code == "packingmaterialtransport");
        Assert.NotEmpty(context.DocumentTypes.Include(t => t.DocumentTypeDocumentStatusMappings).Single(t => t.Code == "shipment").DocumentTypeDocumentStatusMappings);
        // Exactly one company row is seeded.
        Assert.Single(context.Companies);
        Assert.Contains(context.Countries, c => c.Iso2 == "PT");
    }

    [Fact]
    public async Task Every_entity_of_the_model_is_written_and_read_back()
    {
        using var context = _database.CreateContext();
        // Maps each entity type to the single row built for it.
        var made = new Dictionary<IEntityType, object>();

        foreach (var entityType in context.Model.GetEntityTypes())
            Make(context, entityType, made);
        await context.SaveChangesAsync();
        // Clearing the tracker makes FindAsync query the database instead of returning the
        // instances already tracked.
        context.ChangeTracker.Clear();

        foreach (var (entityType, entity) in made)
        {
            // Only the first primary-key property is read, which identifies the row for
            // single-column keys.
            var key = entityType.FindPrimaryKey()!.Properties[0].PropertyInfo!.GetValue(entity);
            var stored = await context.FindAsync(entityType.ClrType, key);
            Assert.NotNull(stored);
            foreach (var property in entityType.GetProperties().Where(p => p.PropertyInfo is not null))
                Assert.Equal(property.PropertyInfo!.GetValue(entity), property.PropertyInfo.GetValue(stored));
        }
    }

    /// <summary>
    /// A row of the type with every column filled and the rows its required keys point at.
    /// </summary>
    private static object Make(DbContext context, IEntityType entityType, Dictionary<IEntityType, object> made)
    {
        // Because the entity is stored in made before its properties and principals are set, a
        // cycle of required keys gets back this partial instance instead of recursing forever.
        if (made.TryGetValue(entityType, out var existing))
            return existing;

        var entity = Activator.CreateInstance(entityType.ClrType)!;
        made[entityType] = entity;
        // Foreign-key columns are skipped here and filled below from the principal rows.
        foreach (var property in entityType.GetProperties().Where(p => p.PropertyInfo is not null && !p.IsForeignKey()))
        {
            var type = Nullable.GetUnderlyingType(property.ClrType) ?? property.ClrType;
            // A string is the first three letters of the type name plus the count of rows made so
            // far, for example "Veh3" for the third type Vehicle. An enum gets its second declared
            // value. Any other type gets 7 converted to that numeric type.
            object? value = type == typeof(string) ? $"{entityType.ClrType.Name[..3]}{made.Count}"
                : type == typeof(Guid) ? Guid.NewGuid()
                : type == typeof(DateTime) ? new DateTime(2025, 5, 6, 7, 8, 9, DateTimeKind.Utc)
                : type == typeof(bool) ? false
                : type == typeof(byte[]) ? new byte[] { 1, 2 }
                : type.IsEnum ? Enum.GetValues(type).GetValue(1)
                : Convert.ChangeType(7, type);
            property.PropertyInfo!.SetValue(entity, value);
        }
        // Self-references are skipped and optional keys stay null, so only required links to other
        // types get a principal row.
        foreach (var foreignKey in entityType.GetForeignKeys().Where(fk => fk.IsRequired && fk.PrincipalEntityType != entityType))
        {
            var principal = Make(context, foreignKey.PrincipalEntityType, made);
            // Copies the principal's first key value into the first foreign-key property.
            foreignKey.Properties[0].PropertyInfo!.SetValue(entity, foreignKey.PrincipalKey.Properties[0].PropertyInfo!.GetValue(principal));
        }
        // The entity is only tracked here; the caller's single SaveChangesAsync inserts all rows
        // together.
        context.Add(entity);
        return entity;
    }

    public void Dispose() => _database.Dispose();
}
