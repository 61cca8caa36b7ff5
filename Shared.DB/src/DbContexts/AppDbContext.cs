/*
 * Sets up the EF Core model for all the entities, along with the rules the repositories depend on.
 * Configure picks SQLite or SQL Server by name, and ConfigureConventions fixes the decimal
 * precision and UTC for every DateTime. OnModelCreating adds a few per-type rules, then puts the
 * IsDeleted filter on each entity type and makes each foreign key Restrict. SaveChangesAsync
 * writes the times into tracked rows just before EF saves them; Repository.SyncManyAsync turns
 * StampTimes off around its one save so that copied rows keep their own times.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Shared.Common.Entities;

namespace Shared.Data.DbContexts;

/// <summary>
/// The database of the server and of each terminal's mirror. Deleting is soft: a row is marked
/// IsDeleted and left out of queries unless they ignore the query filters. Saving stamps
/// CreatedAt and UpdatedAt in UTC, unless StampTimes is off (a mirror writes the server's times).
/// </summary>
public class AppDbContext(DbContextOptions<AppDbContext> options) : DbContext(options)
{
    /// <summary>
    /// Configure compares the name exactly against these two values: any other text, even a
    /// different case such as "sqlite", throws NotSupportedException.
    /// </summary>
    public const string SqliteProvider = "Sqlite";
    public const string SqlServerProvider = "SqlServer";

    /// <summary>
    /// Chooses the provider by its name; each takes its migrations from its own assembly.
    /// </summary>
    public static DbContextOptionsBuilder Configure(DbContextOptionsBuilder builder, string provider, string connectionString)
        => provider switch
        {
            SqliteProvider => builder.UseSqlite(connectionString, o => o.MigrationsAssembly("Migrations.Sqlite")),
            SqlServerProvider => builder.UseSqlServer(connectionString, o => o.MigrationsAssembly("Migrations.SqlServer")),
            _ => throw new NotSupportedException($"Unknown database provider: {provider}")
        };

    /// <summary>
    /// SaveChangesAsync reads this on each call. Repository.SyncManyAsync sets it to false for one
    /// save and back to true in a finally block, so a failed sync does not leave stamping off.
    /// </summary>
    public bool StampTimes { get; set; } = true;

    /// <summary>
    /// Each set calls Set&lt;T&gt;() afresh rather than holding a field. A type listed here enters
    /// the model and falls under the IsDeleted filter of OnModelCreating, so it must carry an
    /// IsDeleted property.
    /// </summary>
    public DbSet<ActivityStatus> ActivityStatuses => Set<ActivityStatus>();
    public DbSet<Address> Addresses => Set<Address>();
    public DbSet<BOM> BOMs => Set<BOM>();
    public DbSet<BOMLine> BOMLines => Set<BOMLine>();
    public DbSet<Carrier> Carriers => Set<Carrier>();
    public DbSet<Company> Companies => Set<Company>();
    public DbSet<Country> Countries => Set<Country>();
    public DbSet<Customer> Customers => Set<Customer>();
    public DbSet<CustomerAddress> CustomerAddresses => Set<CustomerAddress>();
    public DbSet<Document> Documents => Set<Document>();
    public DbSet<DocumentLease> DocumentLeases => Set<DocumentLease>();
    public DbSet<DocumentLine> DocumentLines => Set<DocumentLine>();
    public DbSet<DocumentLineAllocation> DocumentLineAllocations => Set<DocumentLineAllocation>();
    public DbSet<DocumentProductionBatch> DocumentProductionBatches => Set<DocumentProductionBatch>();
    public DbSet<DocumentStatus> DocumentStatuses => Set<DocumentStatus>();
    public DbSet<DocumentStatusChange> DocumentStatusChanges => Set<DocumentStatusChange>();
    public DbSet<DocumentType> DocumentTypes => Set<DocumentType>();
    public DbSet<DocumentTypeDocumentStatusMapping> DocumentTypeDocumentStatusMappings => Set<DocumentTypeDocumentStatusMapping>();
    public DbSet<Driver> Drivers => Set<Driver>();
    public DbSet<EggDefect> EggDefects => Set<EggDefect>();
    public DbSet<EggGrade> EggGrades => Set<EggGrade>();
    public DbSet<EggGrader> EggGraders => Set<EggGrader>();
    public DbSet<EggGraderEquipment> EggGraderEquipments => Set<EggGraderEquipment>();
    public DbSet<EggGraderEquipmentConsumable> EggGraderEquipmentConsumables => Set<EggGraderEquipmentConsumable>();
    public DbSet<EggGraderLayingHouse> EggGraderLayingHouses => Set<EggGraderLayingHouse>();
    public DbSet<EggGraderProduct> EggGraderProducts => Set<EggGraderProduct>();
    public DbSet<EggGraderProductMapping> EggGraderProductMappings => Set<EggGraderProductMapping>();
    public DbSet<EggGraderProductionSystemMapping> EggGraderProductionSystemMappings => Set<EggGraderProductionSystemMapping>();
    public DbSet<EggGraderType> EggGraderTypes => Set<EggGraderType>();
    public DbSet<EggProductionSystem> EggProductionSystems => Set<EggProductionSystem>();
    public DbSet<EggSize> EggSizes => Set<EggSize>();
    public DbSet<Employee> Employees => Set<Employee>();
    public DbSet<HandlingUnit> HandlingUnits => Set<HandlingUnit>();
    public DbSet<HandlingUnitProduct> HandlingUnitProducts => Set<HandlingUnitProduct>();
    public DbSet<HandlingUnitType> HandlingUnitTypes => Set<HandlingUnitType>();
    public DbSet<Location> Locations => Set<Location>();
    public DbSet<LocationType> LocationTypes => Set<LocationType>();
    public DbSet<Lot> Lots => Set<Lot>();
    public DbSet<LotType> LotTypes => Set<LotType>();
    public DbSet<PackSpec> PackSpecs => Set<PackSpec>();
    public DbSet<PackSpecLevel> PackSpecLevels => Set<PackSpecLevel>();
    public DbSet<PackSpecMaterial> PackSpecMaterials => Set<PackSpecMaterial>();
    public DbSet<PackSpecOperationType> PackSpecOperationTypes => Set<PackSpecOperationType>();
    public DbSet<PackSpecProduct> PackSpecProducts => Set<PackSpecProduct>();
    public DbSet<PackSpecWarehouse> PackSpecWarehouses => Set<PackSpecWarehouse>();
    public DbSet<PackagingMaterialAllocation> PackagingMaterialAllocations => Set<PackagingMaterialAllocation>();
    public DbSet<Product> Products => Set<Product>();
    public DbSet<ProductEggSizeMapping> ProductEggSizeMappings => Set<ProductEggSizeMapping>();
    public DbSet<ProductHandlingUnitTypeMapping> ProductHandlingUnitTypeMappings => Set<ProductHandlingUnitTypeMapping>();
    public DbSet<ProductPackaging> ProductPackagings => Set<ProductPackaging>();
    public DbSet<ProductPackagingLine> ProductPackagingLines => Set<ProductPackagingLine>();
    public DbSet<ProductPackagingType> ProductPackagingTypes => Set<ProductPackagingType>();
    public DbSet<ProductSupplier> ProductSuppliers => Set<ProductSupplier>();
    public DbSet<ProductType> ProductTypes => Set<ProductType>();
    public DbSet<ProductUom> ProductUoms => Set<ProductUom>();
    public DbSet<ProductionBatch> ProductionBatches => Set<ProductionBatch>();
    public DbSet<ProductionRun> ProductionRuns => Set<ProductionRun>();
    public DbSet<ProductionRunProduct> ProductionRunProducts => Set<ProductionRunProduct>();
    public DbSet<ProductionRunProductBatch> ProductionRunProductBatches => Set<ProductionRunProductBatch>();
    public DbSet<ProductionRunStatus> ProductionRunStatuses => Set<ProductionRunStatus>();
    public DbSet<ProductionRunSupply> ProductionRunSupplies => Set<ProductionRunSupply>();
    public DbSet<ProductionRunSupplyBatch> ProductionRunSupplyBatches => Set<ProductionRunSupplyBatch>();
    public DbSet<ProductionRunSupplyStatus> ProductionRunSupplyStatuses => Set<ProductionRunSupplyStatus>();
    public DbSet<ProductionState> ProductionStates => Set<ProductionState>();
    public DbSet<ReportFile> ReportFiles => Set<ReportFile>();
    public DbSet<SequenceCounter> SequenceCounters => Set<SequenceCounter>();
    public DbSet<Series> Series => Set<Series>();
    public DbSet<StockTrackingType> StockTrackingTypes => Set<StockTrackingType>();
    public DbSet<Supplier> Suppliers => Set<Supplier>();
    public DbSet<SupplierLayingHouse> SupplierLayingHouses => Set<SupplierLayingHouse>();
    public DbSet<SupplierProductType> SupplierProductTypes => Set<SupplierProductType>();
    public DbSet<Terminal> Terminals => Set<Terminal>();
    public DbSet<TerminalPrinter> TerminalPrinters => Set<TerminalPrinter>();
    public DbSet<TerminalScreen> TerminalScreens => Set<TerminalScreen>();
    public DbSet<TerminalState> TerminalStates => Set<TerminalState>();
    public DbSet<TerminalTemplate> TerminalTemplates => Set<TerminalTemplate>();
    public DbSet<TerminalTemplateScreen> TerminalTemplateScreens => Set<TerminalTemplateScreen>();
    public DbSet<TerminalType> TerminalTypes => Set<TerminalType>();
    public DbSet<TradeLot> TradeLots => Set<TradeLot>();
    public DbSet<UOM> UOMs => Set<UOM>();
    public DbSet<UOMCategory> UOMCategories => Set<UOMCategory>();
    public DbSet<User> Users => Set<User>();
    public DbSet<Vehicle> Vehicles => Set<Vehicle>();

    protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
    {
        // Every decimal column gets 18 digits in all, 4 of them after the point, which leaves at
        // most 14 before it; a value such as 0.12345 cannot be kept exactly.
        configurationBuilder.Properties<decimal>().HavePrecision(18, 4);
        // Times are kept in UTC and read back as UTC.
        configurationBuilder.Properties<DateTime>().HaveConversion<UtcDateTimeConverter>();
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // ReportFile is keyed on Id by name rather than left to convention.
        modelBuilder.Entity<ReportFile>().HasKey(r => r.Id);
        // Makes the column NOT NULL, so the database rejects a product saved without a stock
        // tracking type.
        modelBuilder.Entity<Product>().Property(p => p.StockTrackingTypeId).IsRequired();
        // The unique index also covers soft-deleted rows, since query filters do not reach
        // indexes, so a deleted counter still holds its Key and a second counter with that Key
        // fails on save.
        modelBuilder.Entity<SequenceCounter>().HasIndex(c => c.Key).IsUnique();

        // Runs over every entity type in the model, including ones found only through navigations.
        // Each of them needs an IsDeleted property, because Expression.Property throws when the
        // property is missing.
        foreach (var entityType in modelBuilder.Model.GetEntityTypes())
        {
            // Builds e => !e.IsDeleted typed to this entity's own CLR type, since a query filter
            // must match its entity. SetQueryFilter replaces any filter set earlier for the type.
            var parameter = Expression.Parameter(entityType.ClrType, "e");
            var notDeleted = Expression.Not(Expression.Property(parameter, nameof(BaseEntity.IsDeleted)));
            entityType.SetQueryFilter(Expression.Lambda(notDeleted, parameter));

            // Rows are only soft-deleted, so nothing cascades.
            foreach (var foreignKey in entityType.GetForeignKeys())
                foreignKey.DeleteBehavior = DeleteBehavior.Restrict;
        }
    }

    /// <summary>
    /// Only this CancellationToken overload stamps times; SaveChanges() and SaveChangesAsync(bool,
    /// CancellationToken) go straight to EF without stamping.
    /// </summary>
    public override Task<int> SaveChangesAsync(CancellationToken cancellationToken = default)
    {
        if (StampTimes)
        {
            // A single now for the whole save, so every row written together carries the same
            // instant, and an added row gets CreatedAt equal to UpdatedAt.
            var now = DateTime.UtcNow;
            // Entries<BaseEntity> sees only tracked rows that derive from BaseEntity; rows that
            // are Unchanged or Deleted keep their times as they are.
            foreach (var entry in ChangeTracker.Entries<BaseEntity>())
            {
                if (entry.State == EntityState.Added)
                {
                    entry.Entity.CreatedAt = now;
                    entry.Entity.UpdatedAt = now;
                }
                else if (entry.State == EntityState.Modified)
                {
                    // Keeps the stored creation time. Repository.UpdateAsync marks every column
                    // modified, so without this line an update would write back whatever CreatedAt
                    // the caller held, even the default value.
                    entry.Property(e => e.CreatedAt).IsModified = false;
                    entry.Entity.UpdatedAt = now;
                }
            }
        }
        // With StampTimes off, rows keep the CreatedAt and UpdatedAt they came with, and an update
        // writes CreatedAt as well.
        return base.SaveChangesAsync(cancellationToken);
    }

    /// <summary>
    /// On write, a Utc value passes as it is, while Local or Unspecified goes through
    /// ToUniversalTime, which reads Unspecified as local time: Unspecified 10:00 on a UTC+2 machine
    /// is stored as 08:00. On read, the stored value is labelled Utc without any shift.
    /// </summary>
    private sealed class UtcDateTimeConverter() : ValueConverter<DateTime, DateTime>(
        v => v.Kind == DateTimeKind.Utc ? v : v.ToUniversalTime(),
        v => DateTime.SpecifyKind(v, DateTimeKind.Utc));
}
