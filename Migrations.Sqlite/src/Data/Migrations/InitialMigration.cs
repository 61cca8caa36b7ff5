using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;
#nullable disable
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250328065439_InitialMigration")]
    public partial class InitialMigration : Migration
    {
        /// <summary>
        /// Creation and update time of the seeded reference rows.
        /// </summary>
        private static readonly DateTime SeedTime = new DateTime(2025, 3, 28, 6, 54, 39, DateTimeKind.Utc);

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Tables without foreign keys are created first, and each later table points only at
            // tables created above it. CreatedByUserId and UpdatedByUserId have no foreign key in
            // any table here, so they may hold ids of users that no longer exist.
            migrationBuilder.CreateTable(
                name: "ActivityStatuses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Guid keys are stored as upper-case TEXT. Ids written by raw SQL must use the
                    // same form, or equality with rows written through EF Core fails.
                    table.PrimaryKey("PK_ActivityStatuses", x => x.Id);
                });

            // Carriers, like Customers, Suppliers, Employees, Drivers and Vehicles, has an Active
            // flag beside IsDeleted. The two columns are separate, and the schema ties neither one
            // to the other.
            migrationBuilder.CreateTable(
                name: "Carriers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    VatNumber = table.Column<string>(type: "TEXT", nullable: true),
                    Active = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Carriers", x => x.Id);
                });

            // Iso2 has no unique index, so two countries with the same code are both accepted.
            migrationBuilder.CreateTable(
                name: "Countries",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Iso2 = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Countries", x => x.Id);
                });

            // The statuses are seeded below. Code has no unique index, so nothing in the schema
            // stops a second row with the same code.
            migrationBuilder.CreateTable(
                name: "DocumentStatuses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentStatuses", x => x.Id);
                });

            // OperationType is a plain INTEGER with no check. Any int is stored, including values
            // outside the seeded 0 to 4.
            migrationBuilder.CreateTable(
                name: "DocumentTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    OperationType = table.Column<int>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentTypes", x => x.Id);
                });

            // Only cracked and dirty are seeded. Production run supply batches keep cracked and
            // dirty amounts in their own decimal columns, not as links to this table.
            migrationBuilder.CreateTable(
                name: "EggDefects",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggDefects", x => x.Id);
                });

            // Only standard is seeded. EggGraders.EggGraderTypeId is nullable, so a grader may
            // have no type.
            migrationBuilder.CreateTable(
                name: "EggGraderTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggGraderTypes", x => x.Id);
                });

            // A and B are seeded. No table in this migration points at EggGrades.
            migrationBuilder.CreateTable(
                name: "EggGrades",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggGrades", x => x.Id);
                });

            // Code holds one digit as text, from '0' to '3' in the seed. It compares as a string,
            // not as a number.
            migrationBuilder.CreateTable(
                name: "EggProductionSystems",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggProductionSystems", x => x.Id);
                });

            // MinWeight and MaxWeight are decimals stored as TEXT, so a comparison done in SQL
            // compares strings: '100' sorts before '53'. Neighbouring seeded sizes share a bound,
            // with S ending at 53 and M starting at 53. The rule that reads them decides which
            // size a 53 g egg gets.
            migrationBuilder.CreateTable(
                name: "EggSizes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    MinWeight = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    MaxWeight = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggSizes", x => x.Id);
                });

            // Both Users and Drivers point at Employees, so one employee may back a login and a
            // driver. Restrict blocks deleting an employee that either one still references.
            migrationBuilder.CreateTable(
                name: "Employees",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Active = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Employees", x => x.Id);
                });

            // Pallet and box are seeded. HandlingUnits, PackSpecLevels and
            // ProductHandlingUnitTypeMappings point here, and deleting a type needs all of their
            // rows gone first.
            migrationBuilder.CreateTable(
                name: "HandlingUnitTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HandlingUnitTypes", x => x.Id);
                });

            // BackfillEggGraderVirtualLocations looks up the virtual row by Code with IsDeleted 0.
            // Renaming that row or flagging it deleted makes that backfill insert nothing.
            migrationBuilder.CreateTable(
                name: "LocationTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LocationTypes", x => x.Id);
                });

            // Lots.LotTypeId is nullable, so a lot may exist without any of the seeded types.
            migrationBuilder.CreateTable(
                name: "LotTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LotTypes", x => x.Id);
                });

            // Only Code and Name live here. Levels, materials, operation types, products and
            // warehouses hang off a pack spec in separate tables created below.
            migrationBuilder.CreateTable(
                name: "PackSpecs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PackSpecs", x => x.Id);
                });

            // Open, started and finished are seeded. The schema puts no order on them, so any run
            // may point at any status.
            migrationBuilder.CreateTable(
                name: "ProductionRunStatuses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductionRunStatuses", x => x.Id);
                });

            // Pending, active and finished are seeded for ProductionRunSupplies, which may also
            // leave the status null.
            migrationBuilder.CreateTable(
                name: "ProductionRunSupplyStatuses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductionRunSupplyStatuses", x => x.Id);
                });

            // ProductionBatches and ProductionRunProducts both point at this table. Pending,
            // started, paused and finished are seeded.
            migrationBuilder.CreateTable(
                name: "ProductionStates",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductionStates", x => x.Id);
                });

            // Nothing is seeded here, so ProductPackagings rows must leave ProductPackagingTypeId
            // null until a type row exists.
            migrationBuilder.CreateTable(
                name: "ProductPackagingTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductPackagingTypes", x => x.Id);
                });

            // Rawegg, egg and packagingmaterial are seeded. Products and SupplierProductTypes
            // point here.
            migrationBuilder.CreateTable(
                name: "ProductTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductTypes", x => x.Id);
                });

            // Id and TypeId are strings, unlike the Guid keys of every other table, so any
            // distinct text is a valid key. Content may be null.
            migrationBuilder.CreateTable(
                name: "ReportFiles",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    TypeId = table.Column<string>(type: "TEXT", nullable: false),
                    Content = table.Column<byte[]>(type: "BLOB", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ReportFiles", x => x.Id);
                });

            // Value is a 64-bit INTEGER. The unique index created below allows at most one row per
            // Key, so a second insert for the same Key fails.
            migrationBuilder.CreateTable(
                name: "SequenceCounters",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Key = table.Column<string>(type: "TEXT", nullable: false),
                    Value = table.Column<long>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SequenceCounters", x => x.Id);
                });

            // The table is created and seeded here, but Products has no column pointing at it in
            // this migration. AddStockTrackingTypeToProduct adds that column.
            migrationBuilder.CreateTable(
                name: "StockTrackingTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StockTrackingTypes", x => x.Id);
                });

            // Online and offline are seeded. Terminals.TerminalStateId may be null.
            migrationBuilder.CreateTable(
                name: "TerminalStates",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TerminalStates", x => x.Id);
                });

            // The seeded Guids are fixed, and AddPackingMaterialTransportTerminalScreen refers to
            // the grading row by its Guid. Changing that Id breaks that migration's insert.
            migrationBuilder.CreateTable(
                name: "TerminalTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TerminalTypes", x => x.Id);
                });

            // Unit and weight are seeded. UOMs.UOMCategoryId may be null, so a UOM can sit outside
            // every category.
            migrationBuilder.CreateTable(
                name: "UOMCategories",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UOMCategories", x => x.Id);
                });

            // NumberOfSeats and NumberOfDoors are required ints with no default, so every insert
            // must give them. RegistrationDate and ModelYear may be null.
            migrationBuilder.CreateTable(
                name: "Vehicles",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    LicensePlate = table.Column<string>(type: "TEXT", nullable: false),
                    Model = table.Column<string>(type: "TEXT", nullable: false),
                    RegistrationDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModelYear = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Color = table.Column<string>(type: "TEXT", nullable: false),
                    NumberOfSeats = table.Column<int>(type: "INTEGER", nullable: false),
                    NumberOfDoors = table.Column<int>(type: "INTEGER", nullable: false),
                    Active = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Vehicles", x => x.Id);
                });

            // Street is required. City, PostalCode and CountryId may be null.
            migrationBuilder.CreateTable(
                name: "Addresses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Street = table.Column<string>(type: "TEXT", nullable: false),
                    City = table.Column<string>(type: "TEXT", nullable: true),
                    PostalCode = table.Column<string>(type: "TEXT", nullable: true),
                    CountryId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Addresses have no foreign key back to customers or suppliers. Only the later
                    // CustomerAddresses table links customers to them.
                    table.PrimaryKey("PK_Addresses", x => x.Id);
                    // Restrict means a country cannot be deleted while an address still points at
                    // it.
                    table.ForeignKey(
                        name: "FK_Addresses_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // One row is seeded with only a name and a country. Every other column stays null
            // until filled in.
            migrationBuilder.CreateTable(
                name: "Companies",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    VatNumber = table.Column<string>(type: "TEXT", nullable: true),
                    Address = table.Column<string>(type: "TEXT", nullable: true),
                    City = table.Column<string>(type: "TEXT", nullable: true),
                    PostalCode = table.Column<string>(type: "TEXT", nullable: true),
                    CountryId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Phone = table.Column<string>(type: "TEXT", nullable: true),
                    Email = table.Column<string>(type: "TEXT", nullable: true),
                    GS1CompanyPrefix = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Companies", x => x.Id);
                    // Restrict means the seeded Portugal country cannot be deleted while the
                    // company row points at it.
                    table.ForeignKey(
                        name: "FK_Companies_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Address, City and PostalCode here are plain text columns, separate from the
            // Addresses table.
            migrationBuilder.CreateTable(
                name: "Customers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    VatNumber = table.Column<string>(type: "TEXT", nullable: true),
                    Address = table.Column<string>(type: "TEXT", nullable: true),
                    City = table.Column<string>(type: "TEXT", nullable: true),
                    PostalCode = table.Column<string>(type: "TEXT", nullable: true),
                    CountryId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Phone = table.Column<string>(type: "TEXT", nullable: true),
                    Email = table.Column<string>(type: "TEXT", nullable: true),
                    Active = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Customers", x => x.Id);
                    // Restrict means a country used by any customer cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Customers_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Suppliers have the same contact columns as Customers plus Mobile and CAE. Laying
            // houses, supplier product types, product suppliers, lots and documents all point
            // here.
            migrationBuilder.CreateTable(
                name: "Suppliers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    VatNumber = table.Column<string>(type: "TEXT", nullable: true),
                    Address = table.Column<string>(type: "TEXT", nullable: true),
                    City = table.Column<string>(type: "TEXT", nullable: true),
                    PostalCode = table.Column<string>(type: "TEXT", nullable: true),
                    CountryId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Phone = table.Column<string>(type: "TEXT", nullable: true),
                    Mobile = table.Column<string>(type: "TEXT", nullable: true),
                    Email = table.Column<string>(type: "TEXT", nullable: true),
                    CAE = table.Column<string>(type: "TEXT", nullable: true),
                    Active = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Suppliers", x => x.Id);
                    // Restrict means a country used by any supplier cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Suppliers_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // AlowEdit is stored per document type and status pair. No unique index covers the
            // pair, so the same pair can appear twice with different flags.
            migrationBuilder.CreateTable(
                name: "DocumentTypeDocumentStatusMappings",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    DocumentTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    DocumentStatusId = table.Column<Guid>(type: "TEXT", nullable: true),
                    AlowEdit = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentTypeDocumentStatusMappings", x => x.Id);
                    // Restrict means a status that any mapping names cannot be deleted, even when
                    // no document uses it.
                    table.ForeignKey(
                        name: "FK_DocumentTypeDocumentStatusMappings_DocumentStatuses_DocumentStatusId",
                        column: x => x.DocumentStatusId,
                        principalTable: "DocumentStatuses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a document type cannot be deleted while mappings for it
                    // remain.
                    table.ForeignKey(
                        name: "FK_DocumentTypeDocumentStatusMappings_DocumentTypes_DocumentTypeId",
                        column: x => x.DocumentTypeId,
                        principalTable: "DocumentTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each series points at one document type, or none. Documents point at a type and at a
            // series separately, and the schema does not check that the two agree.
            migrationBuilder.CreateTable(
                name: "Series",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    DocumentTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Active = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Series", x => x.Id);
                    // Restrict means a document type with a series cannot be deleted before that
                    // series.
                    table.ForeignKey(
                        name: "FK_Series_DocumentTypes_DocumentTypeId",
                        column: x => x.DocumentTypeId,
                        principalTable: "DocumentTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Equipment, production system mappings, locations, production runs, laying houses and
            // products all point at egg graders. Under Restrict, deleting a grader needs every one
            // of those rows gone first.
            migrationBuilder.CreateTable(
                name: "EggGraders",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    EggGraderTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggGraders", x => x.Id);
                    // Restrict means a grader type in use by any grader cannot be deleted.
                    table.ForeignKey(
                        name: "FK_EggGraders_EggGraderTypes_EggGraderTypeId",
                        column: x => x.EggGraderTypeId,
                        principalTable: "EggGraderTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // PasswordHash and PinCode are both nullable, so a user may have either one, both or
            // neither. UserName has no unique index.
            migrationBuilder.CreateTable(
                name: "Users",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    UserName = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    PasswordHash = table.Column<string>(type: "TEXT", nullable: true),
                    PinCode = table.Column<string>(type: "TEXT", nullable: true),
                    EmployeeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ActivityStatusId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Users", x => x.Id);
                    // Restrict means an activity status held by any user cannot be deleted.
                    // Products point at the same table.
                    table.ForeignKey(
                        name: "FK_Users_ActivityStatuses_ActivityStatusId",
                        column: x => x.ActivityStatusId,
                        principalTable: "ActivityStatuses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means an employee linked to a user cannot be deleted until the user
                    // row lets go.
                    table.ForeignKey(
                        name: "FK_Users_Employees_EmployeeId",
                        column: x => x.EmployeeId,
                        principalTable: "Employees",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Level is an int with no unique index per pack spec, so two rows may hold the same
            // level. Quantity is a decimal stored as TEXT.
            migrationBuilder.CreateTable(
                name: "PackSpecLevels",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    PackSpecId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Level = table.Column<int>(type: "INTEGER", nullable: false),
                    HandlingUnitTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PackSpecLevels", x => x.Id);
                    // Restrict means a handling unit type named by a level cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PackSpecLevels_HandlingUnitTypes_HandlingUnitTypeId",
                        column: x => x.HandlingUnitTypeId,
                        principalTable: "HandlingUnitTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a pack spec cannot be deleted while any of its levels remain.
                    table.ForeignKey(
                        name: "FK_PackSpecLevels_PackSpecs_PackSpecId",
                        column: x => x.PackSpecId,
                        principalTable: "PackSpecs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // OperationTypeCode is a bare int with no foreign key and no check. A pack spec may
            // list the same code on several rows.
            migrationBuilder.CreateTable(
                name: "PackSpecOperationTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    PackSpecId = table.Column<Guid>(type: "TEXT", nullable: true),
                    OperationTypeCode = table.Column<int>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PackSpecOperationTypes", x => x.Id);
                    // Restrict means a pack spec cannot be deleted while any operation type row
                    // remains for it.
                    table.ForeignKey(
                        name: "FK_PackSpecOperationTypes_PackSpecs_PackSpecId",
                        column: x => x.PackSpecId,
                        principalTable: "PackSpecs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each screen belongs to a terminal type. AddPackingMaterialTransportTerminalScreen
            // later adds one more screen for the grading type.
            migrationBuilder.CreateTable(
                name: "TerminalScreens",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    TerminalTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TerminalScreens", x => x.Id);
                    // Restrict means a terminal type cannot be deleted while any screen points at
                    // it.
                    table.ForeignKey(
                        name: "FK_TerminalScreens_TerminalTypes_TerminalTypeId",
                        column: x => x.TerminalTypeId,
                        principalTable: "TerminalTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // A template names its terminal type, and its screens are listed in
            // TerminalTemplateScreens.
            migrationBuilder.CreateTable(
                name: "TerminalTemplates",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    TerminalTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TerminalTemplates", x => x.Id);
                    // Restrict means a terminal type cannot be deleted while any template points
                    // at it.
                    table.ForeignKey(
                        name: "FK_TerminalTemplates_TerminalTypes_TerminalTypeId",
                        column: x => x.TerminalTypeId,
                        principalTable: "TerminalTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // IsSystemBaseUnit has no unique index, so more than one UOM may carry the flag. The
            // seed sets it only on un.
            migrationBuilder.CreateTable(
                name: "UOMs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    UOMCategoryId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Factor = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    IsSystemBaseUnit = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UOMs", x => x.Id);
                    // Restrict means a category cannot be deleted while a UOM points at it.
                    table.ForeignKey(
                        name: "FK_UOMs_UOMCategories_UOMCategoryId",
                        column: x => x.UOMCategoryId,
                        principalTable: "UOMCategories",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Employee and vehicle are both optional. Documents name a driver and a vehicle
            // separately, and nothing checks that they match.
            migrationBuilder.CreateTable(
                name: "Drivers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    EmployeeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    VehicleId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Active = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Drivers", x => x.Id);
                    // Restrict means an employee who is a driver cannot be deleted before the
                    // driver row.
                    table.ForeignKey(
                        name: "FK_Drivers_Employees_EmployeeId",
                        column: x => x.EmployeeId,
                        principalTable: "Employees",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a vehicle assigned to a driver cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Drivers_Vehicles_VehicleId",
                        column: x => x.VehicleId,
                        principalTable: "Vehicles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // EggProducerCode is required text for each laying house. Lots keep their own
            // EggProducerCode text, not a link to this row.
            migrationBuilder.CreateTable(
                name: "SupplierLayingHouses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    SupplierId = table.Column<Guid>(type: "TEXT", nullable: true),
                    EggProducerCode = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SupplierLayingHouses", x => x.Id);
                    // Restrict means a supplier cannot be deleted while any of its laying houses
                    // remain.
                    table.ForeignKey(
                        name: "FK_SupplierLayingHouses_Suppliers_SupplierId",
                        column: x => x.SupplierId,
                        principalTable: "Suppliers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // No unique index covers the supplier and product type pair, so the same pair may be
            // stored twice.
            migrationBuilder.CreateTable(
                name: "SupplierProductTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    SupplierId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SupplierProductTypes", x => x.Id);
                    // Restrict means a product type offered by any supplier cannot be deleted.
                    table.ForeignKey(
                        name: "FK_SupplierProductTypes_ProductTypes_ProductTypeId",
                        column: x => x.ProductTypeId,
                        principalTable: "ProductTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a supplier cannot be deleted while any of its product type
                    // rows remain.
                    table.ForeignKey(
                        name: "FK_SupplierProductTypes_Suppliers_SupplierId",
                        column: x => x.SupplierId,
                        principalTable: "Suppliers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // EggGraderId may be null, so a piece of equipment can exist without a grader.
            // Consumables hang off equipment below.
            migrationBuilder.CreateTable(
                name: "EggGraderEquipments",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    EggGraderId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggGraderEquipments", x => x.Id);
                    // Restrict means a grader cannot be deleted while equipment points at it.
                    table.ForeignKey(
                        name: "FK_EggGraderEquipments_EggGraders_EggGraderId",
                        column: x => x.EggGraderId,
                        principalTable: "EggGraders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Code is required for each grader and production system pair. No unique index covers
            // the pair.
            migrationBuilder.CreateTable(
                name: "EggGraderProductionSystemMappings",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    EggGraderId = table.Column<Guid>(type: "TEXT", nullable: true),
                    EggProductionSystemId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggGraderProductionSystemMappings", x => x.Id);
                    // Restrict means a grader cannot be deleted while it has production system
                    // mappings.
                    table.ForeignKey(
                        name: "FK_EggGraderProductionSystemMappings_EggGraders_EggGraderId",
                        column: x => x.EggGraderId,
                        principalTable: "EggGraders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a production system used by any grader mapping cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_EggGraderProductionSystemMappings_EggProductionSystems_EggProductionSystemId",
                        column: x => x.EggProductionSystemId,
                        principalTable: "EggProductionSystems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // ReceivesEggs is required with no default. EggGraderId is optional, and
            // BackfillEggGraderVirtualLocations later uses it to tell which graders already have a
            // location.
            migrationBuilder.CreateTable(
                name: "Locations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    LocationTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ReceivesEggs = table.Column<bool>(type: "INTEGER", nullable: false),
                    EggGraderId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Documents, handling units, pack spec warehouses, terminals and both
                    // allocation tables point at locations, which makes this one of the last
                    // tables Down can drop.
                    table.PrimaryKey("PK_Locations", x => x.Id);
                    // Restrict means a grader cannot be deleted while any location, virtual or
                    // not, points at it.
                    table.ForeignKey(
                        name: "FK_Locations_EggGraders_EggGraderId",
                        column: x => x.EggGraderId,
                        principalTable: "EggGraders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a location type cannot be deleted while any location holds
                    // it.
                    table.ForeignKey(
                        name: "FK_Locations_LocationTypes_LocationTypeId",
                        column: x => x.LocationTypeId,
                        principalTable: "LocationTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // ProductionDate is required, while StartedAt and FinishedAt may be null. The status
            // lives in ProductionRunStatusId, and nothing ties it to those times.
            migrationBuilder.CreateTable(
                name: "ProductionRuns",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    EggGraderId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductionRunStatusId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductionDate = table.Column<DateTime>(type: "TEXT", nullable: false),
                    StartedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    FinishedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductionRuns", x => x.Id);
                    // Restrict means a grader cannot be deleted while any production run points at
                    // it.
                    table.ForeignKey(
                        name: "FK_ProductionRuns_EggGraders_EggGraderId",
                        column: x => x.EggGraderId,
                        principalTable: "EggGraders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a run status in use cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductionRuns_ProductionRunStatuses_ProductionRunStatusId",
                        column: x => x.ProductionRunStatusId,
                        principalTable: "ProductionRunStatuses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Order places a screen within its template. No unique index covers template and
            // Order, so two screens may share a position.
            migrationBuilder.CreateTable(
                name: "TerminalTemplateScreens",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    TerminalTemplateId = table.Column<Guid>(type: "TEXT", nullable: true),
                    TerminalScreenId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Order = table.Column<int>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the row's own Guid, so the same screen may appear more than once
                    // in one template.
                    table.PrimaryKey("PK_TerminalTemplateScreens", x => x.Id);
                    // Restrict means a screen used by any template cannot be deleted.
                    table.ForeignKey(
                        name: "FK_TerminalTemplateScreens_TerminalScreens_TerminalScreenId",
                        column: x => x.TerminalScreenId,
                        principalTable: "TerminalScreens",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a template cannot be deleted while any of its screen rows
                    // remain.
                    table.ForeignKey(
                        name: "FK_TerminalTemplateScreens_TerminalTemplates_TerminalTemplateId",
                        column: x => x.TerminalTemplateId,
                        principalTable: "TerminalTemplates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Uom is a bare int, and UOMId is a separate link to UOMs. The schema does not tie the
            // two together. Description and Reference are required, and the other codes are
            // optional.
            migrationBuilder.CreateTable(
                name: "Products",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Description = table.Column<string>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    InternalCode = table.Column<string>(type: "TEXT", nullable: true),
                    Sku = table.Column<string>(type: "TEXT", nullable: true),
                    Ncm = table.Column<string>(type: "TEXT", nullable: true),
                    Ex_Tipi = table.Column<string>(type: "TEXT", nullable: true),
                    Uom = table.Column<int>(type: "INTEGER", nullable: false),
                    Price = table.Column<decimal>(type: "decimal(18,2)", precision: 18, scale: 4, nullable: false),
                    PromotionPrice = table.Column<decimal>(type: "decimal(18,2)", precision: 18, scale: 4, nullable: true),
                    PromotionStartDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    PromotionEndDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Reference = table.Column<string>(type: "TEXT", nullable: false),
                    GTIN = table.Column<string>(type: "TEXT", nullable: true),
                    ProductTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UOMId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ActivityStatusId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Over twenty tables point at products, so under Restrict a product can be
                    // deleted only after all of their rows are gone.
                    table.PrimaryKey("PK_Products", x => x.Id);
                    // Restrict means an activity status held by any product cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Products_ActivityStatuses_ActivityStatusId",
                        column: x => x.ActivityStatusId,
                        principalTable: "ActivityStatuses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product type in use by a product cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Products_ProductTypes_ProductTypeId",
                        column: x => x.ProductTypeId,
                        principalTable: "ProductTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a UOM used as a product's unit cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Products_UOMs_UOMId",
                        column: x => x.UOMId,
                        principalTable: "UOMs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table links graders to supplier laying houses. No unique index covers the pair.
            migrationBuilder.CreateTable(
                name: "EggGraderLayingHouses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    EggGraderId = table.Column<Guid>(type: "TEXT", nullable: true),
                    SupplierLayingHouseId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggGraderLayingHouses", x => x.Id);
                    // Restrict means a grader cannot be deleted while it is linked to a laying
                    // house.
                    table.ForeignKey(
                        name: "FK_EggGraderLayingHouses_EggGraders_EggGraderId",
                        column: x => x.EggGraderId,
                        principalTable: "EggGraders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a laying house linked to a grader cannot be deleted.
                    table.ForeignKey(
                        name: "FK_EggGraderLayingHouses_SupplierLayingHouses_SupplierLayingHouseId",
                        column: x => x.SupplierLayingHouseId,
                        principalTable: "SupplierLayingHouses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Number and Code are required, but no index makes either one unique, whether per
            // series or overall. All eleven foreign keys are optional, so a document can exist
            // with none of them set. BackfillDocumentStatusChanges later copies DocumentStatusId
            // and UpdatedAt from this table.
            migrationBuilder.CreateTable(
                name: "Documents",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Number = table.Column<int>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Barcode = table.Column<string>(type: "TEXT", nullable: true),
                    Date = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DocumentTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    SeriesId = table.Column<Guid>(type: "TEXT", nullable: true),
                    DocumentStatusId = table.Column<Guid>(type: "TEXT", nullable: true),
                    SupplierId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CustomerId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CarrierId = table.Column<Guid>(type: "TEXT", nullable: true),
                    DriverId = table.Column<Guid>(type: "TEXT", nullable: true),
                    VehicleId = table.Column<Guid>(type: "TEXT", nullable: true),
                    OriginLocationId = table.Column<Guid>(type: "TEXT", nullable: true),
                    DestinationLocationId = table.Column<Guid>(type: "TEXT", nullable: true),
                    RelatedDocumentId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Notes = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Documents", x => x.Id);
                    // Restrict means a carrier named on any document cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Documents_Carriers_CarrierId",
                        column: x => x.CarrierId,
                        principalTable: "Carriers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a customer named on any document cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Documents_Customers_CustomerId",
                        column: x => x.CustomerId,
                        principalTable: "Customers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a status held by any document cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Documents_DocumentStatuses_DocumentStatusId",
                        column: x => x.DocumentStatusId,
                        principalTable: "DocumentStatuses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a document type in use cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Documents_DocumentTypes_DocumentTypeId",
                        column: x => x.DocumentTypeId,
                        principalTable: "DocumentTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // This is a link from the table to itself. A document that another document
                    // names as related cannot be deleted until that link is cleared.
                    table.ForeignKey(
                        name: "FK_Documents_Documents_RelatedDocumentId",
                        column: x => x.RelatedDocumentId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a driver named on any document cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Documents_Drivers_DriverId",
                        column: x => x.DriverId,
                        principalTable: "Drivers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Origin and destination both point at Locations, and nothing stops a document
                    // from naming the same location twice.
                    table.ForeignKey(
                        name: "FK_Documents_Locations_DestinationLocationId",
                        column: x => x.DestinationLocationId,
                        principalTable: "Locations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a location used as any document's origin cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Documents_Locations_OriginLocationId",
                        column: x => x.OriginLocationId,
                        principalTable: "Locations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a series in use cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Documents_Series_SeriesId",
                        column: x => x.SeriesId,
                        principalTable: "Series",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a supplier named on any document cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Documents_Suppliers_SupplierId",
                        column: x => x.SupplierId,
                        principalTable: "Suppliers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Documents name a vehicle apart from the driver's own VehicleId. Restrict
                    // blocks deleting a vehicle that either one uses.
                    table.ForeignKey(
                        name: "FK_Documents_Vehicles_VehicleId",
                        column: x => x.VehicleId,
                        principalTable: "Vehicles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // HandlingUnitIdentifier is required but not unique. ParentHandlingUnitId nests units
            // in one another, and the schema does not stop a unit from naming itself as its
            // parent.
            migrationBuilder.CreateTable(
                name: "HandlingUnits",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    HandlingUnitIdentifier = table.Column<string>(type: "TEXT", nullable: false),
                    HandlingUnitTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    LocationId = table.Column<Guid>(type: "TEXT", nullable: true),
                    PackSpecId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ParentHandlingUnitId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HandlingUnits", x => x.Id);
                    // Restrict means a handling unit type in use by a unit cannot be deleted.
                    table.ForeignKey(
                        name: "FK_HandlingUnits_HandlingUnitTypes_HandlingUnitTypeId",
                        column: x => x.HandlingUnitTypeId,
                        principalTable: "HandlingUnitTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on this link to the same table means a parent unit cannot be
                    // deleted while child units point at it, so a nest is removed from the
                    // innermost unit outward.
                    table.ForeignKey(
                        name: "FK_HandlingUnits_HandlingUnits_ParentHandlingUnitId",
                        column: x => x.ParentHandlingUnitId,
                        principalTable: "HandlingUnits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a location that still holds handling units cannot be deleted.
                    table.ForeignKey(
                        name: "FK_HandlingUnits_Locations_LocationId",
                        column: x => x.LocationId,
                        principalTable: "Locations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a pack spec used by any unit cannot be deleted.
                    table.ForeignKey(
                        name: "FK_HandlingUnits_PackSpecs_PackSpecId",
                        column: x => x.PackSpecId,
                        principalTable: "PackSpecs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table links pack specs to locations. No unique index covers the pair.
            migrationBuilder.CreateTable(
                name: "PackSpecWarehouses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    PackSpecId = table.Column<Guid>(type: "TEXT", nullable: true),
                    LocationId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PackSpecWarehouses", x => x.Id);
                    // Restrict means a location linked to a pack spec cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PackSpecWarehouses_Locations_LocationId",
                        column: x => x.LocationId,
                        principalTable: "Locations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a pack spec with linked locations cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PackSpecWarehouses_PackSpecs_PackSpecId",
                        column: x => x.PackSpecId,
                        principalTable: "PackSpecs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // A terminal stores a TerminalTypeId, and its template stores one too. Nothing checks
            // that the two agree.
            migrationBuilder.CreateTable(
                name: "Terminals",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    TerminalTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    TerminalTemplateId = table.Column<Guid>(type: "TEXT", nullable: true),
                    TerminalStateId = table.Column<Guid>(type: "TEXT", nullable: true),
                    LocationId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Terminals", x => x.Id);
                    // Restrict means a location with terminals cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Terminals_Locations_LocationId",
                        column: x => x.LocationId,
                        principalTable: "Locations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a terminal state in use cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Terminals_TerminalStates_TerminalStateId",
                        column: x => x.TerminalStateId,
                        principalTable: "TerminalStates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a template used by any terminal cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Terminals_TerminalTemplates_TerminalTemplateId",
                        column: x => x.TerminalTemplateId,
                        principalTable: "TerminalTemplates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a terminal type cannot be deleted while any terminal holds
                    // it.
                    table.ForeignKey(
                        name: "FK_Terminals_TerminalTypes_TerminalTypeId",
                        column: x => x.TerminalTypeId,
                        principalTable: "TerminalTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // IsAwaitingConfirmation is required, and the confirmation times are each nullable. No
            // constraint ties the flag to those times.
            migrationBuilder.CreateTable(
                name: "ProductionBatches",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    ProductionRunId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductionStateId = table.Column<Guid>(type: "TEXT", nullable: true),
                    StartedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    FinishedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ConfirmedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    IsAwaitingConfirmation = table.Column<bool>(type: "INTEGER", nullable: false),
                    FinishedProductsConfirmedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ByproductsConfirmedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductionBatches", x => x.Id);
                    // Restrict means a run cannot be deleted while any of its batches remain.
                    table.ForeignKey(
                        name: "FK_ProductionBatches_ProductionRuns_ProductionRunId",
                        column: x => x.ProductionRunId,
                        principalTable: "ProductionRuns",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a production state held by any batch cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductionBatches_ProductionStates_ProductionStateId",
                        column: x => x.ProductionStateId,
                        principalTable: "ProductionStates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // A BOM points at one product and has its own Quantity. Its component rows are the
            // BOMLines below.
            migrationBuilder.CreateTable(
                name: "BOMs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BOMs", x => x.Id);
                    // Restrict means a product with a BOM cannot be deleted before that BOM.
                    table.ForeignKey(
                        name: "FK_BOMs_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table links equipment to the products it consumes. No unique index covers the
            // pair.
            migrationBuilder.CreateTable(
                name: "EggGraderEquipmentConsumables",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    EggGraderEquipmentId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggGraderEquipmentConsumables", x => x.Id);
                    // Restrict means equipment cannot be deleted while any of its consumable rows
                    // remain.
                    table.ForeignKey(
                        name: "FK_EggGraderEquipmentConsumables_EggGraderEquipments_EggGraderEquipmentId",
                        column: x => x.EggGraderEquipmentId,
                        principalTable: "EggGraderEquipments",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product listed as a consumable cannot be deleted.
                    table.ForeignKey(
                        name: "FK_EggGraderEquipmentConsumables_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // GTIN and BoxCode are optional text for each grader and product. Mappings and
            // production run products point back at these rows.
            migrationBuilder.CreateTable(
                name: "EggGraderProducts",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    EggGraderId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    GTIN = table.Column<string>(type: "TEXT", nullable: true),
                    BoxCode = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggGraderProducts", x => x.Id);
                    // Restrict means a grader cannot be deleted while it has grader products.
                    table.ForeignKey(
                        name: "FK_EggGraderProducts_EggGraders_EggGraderId",
                        column: x => x.EggGraderId,
                        principalTable: "EggGraders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product used as a grader product cannot be deleted.
                    table.ForeignKey(
                        name: "FK_EggGraderProducts_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // BestBeforeDateRequirement is a required int with no default and no check, while the
            // three dates are optional. EggProducerCode and SupplierLotCode are free text, not
            // links.
            migrationBuilder.CreateTable(
                name: "Lots",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    LotTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    SupplierId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductionDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    LayDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    BestBeforeDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    BestBeforeDateRequirement = table.Column<int>(type: "INTEGER", nullable: false),
                    EggProducerCode = table.Column<string>(type: "TEXT", nullable: true),
                    SupplierLotCode = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Lots", x => x.Id);
                    // Restrict means a lot type in use by any lot cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Lots_LotTypes_LotTypeId",
                        column: x => x.LotTypeId,
                        principalTable: "LotTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product with lots cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Lots_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a supplier with lots cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Lots_Suppliers_SupplierId",
                        column: x => x.SupplierId,
                        principalTable: "Suppliers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // PackSpecMaterialType is a bare int with no check. Quantity is a decimal stored as
            // TEXT.
            migrationBuilder.CreateTable(
                name: "PackSpecMaterials",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    PackSpecId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    PackSpecMaterialType = table.Column<int>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PackSpecMaterials", x => x.Id);
                    // Restrict means a pack spec cannot be deleted while any of its materials
                    // remain.
                    table.ForeignKey(
                        name: "FK_PackSpecMaterials_PackSpecs_PackSpecId",
                        column: x => x.PackSpecId,
                        principalTable: "PackSpecs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product used as a packing material cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PackSpecMaterials_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table links pack specs to products. No unique index covers the pair.
            migrationBuilder.CreateTable(
                name: "PackSpecProducts",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    PackSpecId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PackSpecProducts", x => x.Id);
                    // Restrict means a pack spec linked to products cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PackSpecProducts_PackSpecs_PackSpecId",
                        column: x => x.PackSpecId,
                        principalTable: "PackSpecs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product linked to a pack spec cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PackSpecProducts_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table links products to egg sizes. No unique index covers the pair.
            migrationBuilder.CreateTable(
                name: "ProductEggSizeMappings",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    EggSizeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductEggSizeMappings", x => x.Id);
                    // Restrict means an egg size mapped to any product cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductEggSizeMappings_EggSizes_EggSizeId",
                        column: x => x.EggSizeId,
                        principalTable: "EggSizes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product cannot be deleted while it has size mappings.
                    table.ForeignKey(
                        name: "FK_ProductEggSizeMappings_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Quantity is stored for each product and handling unit type pair. No unique index
            // covers the pair.
            migrationBuilder.CreateTable(
                name: "ProductHandlingUnitTypeMappings",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    HandlingUnitTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductHandlingUnitTypeMappings", x => x.Id);
                    // Restrict means a handling unit type mapped to any product cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductHandlingUnitTypeMappings_HandlingUnitTypes_HandlingUnitTypeId",
                        column: x => x.HandlingUnitTypeId,
                        principalTable: "HandlingUnitTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product cannot be deleted while it has handling unit type
                    // mappings.
                    table.ForeignKey(
                        name: "FK_ProductHandlingUnitTypeMappings_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // The packaging type is optional, and no types are seeded. GTIN and Quantity belong to
            // the packaging, apart from the product's own GTIN.
            migrationBuilder.CreateTable(
                name: "ProductPackagings",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductPackagingTypeId = table.Column<Guid>(type: "TEXT", nullable: true),
                    GTIN = table.Column<string>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductPackagings", x => x.Id);
                    // Restrict means a packaging type in use cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductPackagings_ProductPackagingTypes_ProductPackagingTypeId",
                        column: x => x.ProductPackagingTypeId,
                        principalTable: "ProductPackagingTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product cannot be deleted while any of its packagings
                    // remain.
                    table.ForeignKey(
                        name: "FK_ProductPackagings_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // SupplierReference and SupplierGTIN are optional. No unique index covers the product
            // and supplier pair.
            migrationBuilder.CreateTable(
                name: "ProductSuppliers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    SupplierId = table.Column<Guid>(type: "TEXT", nullable: true),
                    SupplierReference = table.Column<string>(type: "TEXT", nullable: true),
                    SupplierGTIN = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductSuppliers", x => x.Id);
                    // Restrict means a product cannot be deleted while it has supplier rows.
                    table.ForeignKey(
                        name: "FK_ProductSuppliers_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a supplier cannot be deleted while it has product rows.
                    table.ForeignKey(
                        name: "FK_ProductSuppliers_Suppliers_SupplierId",
                        column: x => x.SupplierId,
                        principalTable: "Suppliers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Factor is stored for each product and UOM, apart from the UOMs.Factor of the unit
            // itself. No unique index covers the pair.
            migrationBuilder.CreateTable(
                name: "ProductUoms",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UOMId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Factor = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductUoms", x => x.Id);
                    // Restrict means a product cannot be deleted while it has unit rows.
                    table.ForeignKey(
                        name: "FK_ProductUoms_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a UOM used by any product unit row cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductUoms_UOMs_UOMId",
                        column: x => x.UOMId,
                        principalTable: "UOMs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // LineNumber has no unique index per document. OrderedQuantity and Quantity are both
            // required, so a line with no count yet must still store a value.
            migrationBuilder.CreateTable(
                name: "DocumentLines",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    DocumentId = table.Column<Guid>(type: "TEXT", nullable: true),
                    LineNumber = table.Column<int>(type: "INTEGER", nullable: false),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UOMId = table.Column<Guid>(type: "TEXT", nullable: true),
                    OrderedQuantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentLines", x => x.Id);
                    // Restrict means a document cannot be deleted while any of its lines remain.
                    table.ForeignKey(
                        name: "FK_DocumentLines_Documents_DocumentId",
                        column: x => x.DocumentId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product on any document line cannot be deleted.
                    table.ForeignKey(
                        name: "FK_DocumentLines_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a UOM used on any line cannot be deleted.
                    table.ForeignKey(
                        name: "FK_DocumentLines_UOMs_UOMId",
                        column: x => x.UOMId,
                        principalTable: "UOMs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // AcquiredAt and ExpiresAt are required. No index stops two leases on one document
            // from overlapping.
            migrationBuilder.CreateTable(
                name: "DocumentLeases",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    DocumentId = table.Column<Guid>(type: "TEXT", nullable: true),
                    TerminalId = table.Column<Guid>(type: "TEXT", nullable: true),
                    AcquiredAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    ExpiresAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentLeases", x => x.Id);
                    // Restrict means a document cannot be deleted while any lease row for it
                    // remains, expired or not.
                    table.ForeignKey(
                        name: "FK_DocumentLeases_Documents_DocumentId",
                        column: x => x.DocumentId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a terminal with lease rows cannot be deleted.
                    table.ForeignKey(
                        name: "FK_DocumentLeases_Terminals_TerminalId",
                        column: x => x.TerminalId,
                        principalTable: "Terminals",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // PrinterType is a bare int with no check. Name is required.
            migrationBuilder.CreateTable(
                name: "TerminalPrinters",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    TerminalId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    PrinterType = table.Column<int>(type: "INTEGER", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TerminalPrinters", x => x.Id);
                    // Restrict means a terminal cannot be deleted while any of its printers
                    // remain.
                    table.ForeignKey(
                        name: "FK_TerminalPrinters_Terminals_TerminalId",
                        column: x => x.TerminalId,
                        principalTable: "Terminals",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table links documents to production batches. No unique index covers the pair.
            migrationBuilder.CreateTable(
                name: "DocumentProductionBatches",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    DocumentId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductionBatchId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentProductionBatches", x => x.Id);
                    // Restrict means a document linked to a batch cannot be deleted.
                    table.ForeignKey(
                        name: "FK_DocumentProductionBatches_Documents_DocumentId",
                        column: x => x.DocumentId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a batch linked to a document cannot be deleted.
                    table.ForeignKey(
                        name: "FK_DocumentProductionBatches_ProductionBatches_ProductionBatchId",
                        column: x => x.ProductionBatchId,
                        principalTable: "ProductionBatches",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Quantity is a required decimal for each component product of a BOM.
            migrationBuilder.CreateTable(
                name: "BOMLines",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    BOMId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BOMLines", x => x.Id);
                    // Restrict means a BOM cannot be deleted while any of its lines remain.
                    table.ForeignKey(
                        name: "FK_BOMLines_BOMs_BOMId",
                        column: x => x.BOMId,
                        principalTable: "BOMs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product used as a BOM component cannot be deleted.
                    table.ForeignKey(
                        name: "FK_BOMLines_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table links a grader product to further products. No unique index covers the
            // pair.
            migrationBuilder.CreateTable(
                name: "EggGraderProductMappings",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    EggGraderProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EggGraderProductMappings", x => x.Id);
                    // Restrict means a grader product cannot be deleted while it has mappings.
                    table.ForeignKey(
                        name: "FK_EggGraderProductMappings_EggGraderProducts_EggGraderProductId",
                        column: x => x.EggGraderProductId,
                        principalTable: "EggGraderProducts",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product named in a mapping cannot be deleted.
                    table.ForeignKey(
                        name: "FK_EggGraderProductMappings_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // A row points at a product and at a grader product that has its own ProductId. The
            // schema does not check that they agree.
            migrationBuilder.CreateTable(
                name: "ProductionRunProducts",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductionRunId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    EggGraderProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductionStateId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductionRunProducts", x => x.Id);
                    // Restrict means a grader product used in a run cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductionRunProducts_EggGraderProducts_EggGraderProductId",
                        column: x => x.EggGraderProductId,
                        principalTable: "EggGraderProducts",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a run cannot be deleted while any of its product rows remain.
                    table.ForeignKey(
                        name: "FK_ProductionRunProducts_ProductionRuns_ProductionRunId",
                        column: x => x.ProductionRunId,
                        principalTable: "ProductionRuns",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a production state held by any run product cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductionRunProducts_ProductionStates_ProductionStateId",
                        column: x => x.ProductionStateId,
                        principalTable: "ProductionStates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product planned in any run cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductionRunProducts_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each row is one product and lot inside a handling unit. No unique index exists, so
            // one unit may hold the same product and lot on two rows.
            migrationBuilder.CreateTable(
                name: "HandlingUnitProducts",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    HandlingUnitId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    LotId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HandlingUnitProducts", x => x.Id);
                    // Restrict means a handling unit cannot be deleted while it still lists
                    // products.
                    table.ForeignKey(
                        name: "FK_HandlingUnitProducts_HandlingUnits_HandlingUnitId",
                        column: x => x.HandlingUnitId,
                        principalTable: "HandlingUnits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a lot held in any handling unit cannot be deleted.
                    table.ForeignKey(
                        name: "FK_HandlingUnitProducts_Lots_LotId",
                        column: x => x.LotId,
                        principalTable: "Lots",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product held in any handling unit cannot be deleted.
                    table.ForeignKey(
                        name: "FK_HandlingUnitProducts_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // A supply names a run, a product, a lot and a status, all optional. Quantity is
            // required.
            migrationBuilder.CreateTable(
                name: "ProductionRunSupplies",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductionRunId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    LotId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductionRunSupplyStatusId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductionRunSupplies", x => x.Id);
                    // Restrict means a lot supplied to any run cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductionRunSupplies_Lots_LotId",
                        column: x => x.LotId,
                        principalTable: "Lots",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a supply status in use cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductionRunSupplies_ProductionRunSupplyStatuses_ProductionRunSupplyStatusId",
                        column: x => x.ProductionRunSupplyStatusId,
                        principalTable: "ProductionRunSupplyStatuses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a run cannot be deleted while any of its supplies remain.
                    table.ForeignKey(
                        name: "FK_ProductionRunSupplies_ProductionRuns_ProductionRunId",
                        column: x => x.ProductionRunId,
                        principalTable: "ProductionRuns",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product supplied to any run cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductionRunSupplies_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Code is required but not unique. A trade lot names a lot and a product, and the
            // schema does not check that the lot is of that product.
            migrationBuilder.CreateTable(
                name: "TradeLots",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    LotId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TradeLots", x => x.Id);
                    // Restrict means a lot with trade lots cannot be deleted.
                    table.ForeignKey(
                        name: "FK_TradeLots_Lots_LotId",
                        column: x => x.LotId,
                        principalTable: "Lots",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product with trade lots cannot be deleted.
                    table.ForeignKey(
                        name: "FK_TradeLots_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Quantity is a required decimal for each product inside a packaging.
            migrationBuilder.CreateTable(
                name: "ProductPackagingLines",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductPackagingId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductPackagingLines", x => x.Id);
                    // Restrict means a packaging cannot be deleted while any of its lines remain.
                    table.ForeignKey(
                        name: "FK_ProductPackagingLines_ProductPackagings_ProductPackagingId",
                        column: x => x.ProductPackagingId,
                        principalTable: "ProductPackagings",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product used inside any packaging cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductPackagingLines_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // An allocation has its own ProductId and UOMId beside those of its line, plus origin
            // and destination units and locations. None of these is checked against the line or
            // against each other.
            migrationBuilder.CreateTable(
                name: "DocumentLineAllocations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    DocumentLineId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UOMId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    LotId = table.Column<Guid>(type: "TEXT", nullable: true),
                    OriginHandlingUnitId = table.Column<Guid>(type: "TEXT", nullable: true),
                    DestinationHandlingUnitId = table.Column<Guid>(type: "TEXT", nullable: true),
                    OriginLocationId = table.Column<Guid>(type: "TEXT", nullable: true),
                    DestinationLocationId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentLineAllocations", x => x.Id);
                    // Restrict means a document line cannot be deleted while any of its
                    // allocations remain.
                    table.ForeignKey(
                        name: "FK_DocumentLineAllocations_DocumentLines_DocumentLineId",
                        column: x => x.DocumentLineId,
                        principalTable: "DocumentLines",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Destination and origin units both point at HandlingUnits, and both may name
                    // the same unit.
                    table.ForeignKey(
                        name: "FK_DocumentLineAllocations_HandlingUnits_DestinationHandlingUnitId",
                        column: x => x.DestinationHandlingUnitId,
                        principalTable: "HandlingUnits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a handling unit used as any allocation's origin cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_DocumentLineAllocations_HandlingUnits_OriginHandlingUnitId",
                        column: x => x.OriginHandlingUnitId,
                        principalTable: "HandlingUnits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a location used as any allocation's destination cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_DocumentLineAllocations_Locations_DestinationLocationId",
                        column: x => x.DestinationLocationId,
                        principalTable: "Locations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a location used as any allocation's origin cannot be deleted.
                    table.ForeignKey(
                        name: "FK_DocumentLineAllocations_Locations_OriginLocationId",
                        column: x => x.OriginLocationId,
                        principalTable: "Locations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a lot named in any allocation cannot be deleted.
                    table.ForeignKey(
                        name: "FK_DocumentLineAllocations_Lots_LotId",
                        column: x => x.LotId,
                        principalTable: "Lots",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product named in any allocation cannot be deleted.
                    table.ForeignKey(
                        name: "FK_DocumentLineAllocations_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a UOM named in any allocation cannot be deleted.
                    table.ForeignKey(
                        name: "FK_DocumentLineAllocations_UOMs_UOMId",
                        column: x => x.UOMId,
                        principalTable: "UOMs",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // The line, product and location are optional here, while Quantity is required.
            migrationBuilder.CreateTable(
                name: "PackagingMaterialAllocations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    DocumentLineId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    LocationId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PackagingMaterialAllocations", x => x.Id);
                    // Restrict means a document line cannot be deleted while packaging allocations
                    // point at it.
                    table.ForeignKey(
                        name: "FK_PackagingMaterialAllocations_DocumentLines_DocumentLineId",
                        column: x => x.DocumentLineId,
                        principalTable: "DocumentLines",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a location named in any packaging allocation cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_PackagingMaterialAllocations_Locations_LocationId",
                        column: x => x.LocationId,
                        principalTable: "Locations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a product named in any packaging allocation cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_PackagingMaterialAllocations_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Quantity and ConfirmedQuantity are separate required decimals, and the schema ties
            // neither to the other.
            migrationBuilder.CreateTable(
                name: "ProductionRunProductBatches",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductionRunProductId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductionBatchId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    ConfirmedQuantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductionRunProductBatches", x => x.Id);
                    // Restrict means a batch cannot be deleted while any of its product rows
                    // remain.
                    table.ForeignKey(
                        name: "FK_ProductionRunProductBatches_ProductionBatches_ProductionBatchId",
                        column: x => x.ProductionBatchId,
                        principalTable: "ProductionBatches",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a run product cannot be deleted while any batch rows point at
                    // it.
                    table.ForeignKey(
                        name: "FK_ProductionRunProductBatches_ProductionRunProducts_ProductionRunProductId",
                        column: x => x.ProductionRunProductId,
                        principalTable: "ProductionRunProducts",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Quantity, CrackedQuantity and DirtyQuantity are separate required decimals.
            // ConfirmedAt stays null until it is set.
            migrationBuilder.CreateTable(
                name: "ProductionRunSupplyBatches",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductionRunSupplyId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ProductionBatchId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    CrackedQuantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    DirtyQuantity = table.Column<decimal>(type: "TEXT", precision: 18, scale: 4, nullable: false),
                    ConfirmedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductionRunSupplyBatches", x => x.Id);
                    // Restrict means a batch cannot be deleted while any of its supply rows
                    // remain.
                    table.ForeignKey(
                        name: "FK_ProductionRunSupplyBatches_ProductionBatches_ProductionBatchId",
                        column: x => x.ProductionBatchId,
                        principalTable: "ProductionBatches",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a supply cannot be deleted while any batch rows point at it.
                    table.ForeignKey(
                        name: "FK_ProductionRunSupplyBatches_ProductionRunSupplies_ProductionRunSupplyId",
                        column: x => x.ProductionRunSupplyId,
                        principalTable: "ProductionRunSupplies",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Sqlite does not index a foreign key column by itself. Each foreign key gets an index
            // here; without one, deleting a parent row scans the whole child table for the
            // Restrict check.
            migrationBuilder.CreateIndex(
                name: "IX_Addresses_CountryId",
                table: "Addresses",
                column: "CountryId");

            // This index serves reading the lines of one BOM.
            migrationBuilder.CreateIndex(
                name: "IX_BOMLines_BOMId",
                table: "BOMLines",
                column: "BOMId");

            // This index serves finding the BOMs that use a product as a component.
            migrationBuilder.CreateIndex(
                name: "IX_BOMLines_ProductId",
                table: "BOMLines",
                column: "ProductId");

            // This index serves finding the BOMs of a product.
            migrationBuilder.CreateIndex(
                name: "IX_BOMs_ProductId",
                table: "BOMs",
                column: "ProductId");

            // This index serves the Restrict check when a country is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Companies_CountryId",
                table: "Companies",
                column: "CountryId");

            // This index serves filtering customers by country and the Restrict check on
            // countries.
            migrationBuilder.CreateIndex(
                name: "IX_Customers_CountryId",
                table: "Customers",
                column: "CountryId");

            // This index serves finding the leases of one document.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLeases_DocumentId",
                table: "DocumentLeases",
                column: "DocumentId");

            // This index serves finding the leases a terminal holds.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLeases_TerminalId",
                table: "DocumentLeases",
                column: "TerminalId");

            // This index serves finding allocations by destination unit.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLineAllocations_DestinationHandlingUnitId",
                table: "DocumentLineAllocations",
                column: "DestinationHandlingUnitId");

            // This index serves finding allocations by destination location.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLineAllocations_DestinationLocationId",
                table: "DocumentLineAllocations",
                column: "DestinationLocationId");

            // This index serves reading the allocations of one line.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLineAllocations_DocumentLineId",
                table: "DocumentLineAllocations",
                column: "DocumentLineId");

            // This index serves tracing where a lot was allocated.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLineAllocations_LotId",
                table: "DocumentLineAllocations",
                column: "LotId");

            // This index serves finding allocations by origin unit.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLineAllocations_OriginHandlingUnitId",
                table: "DocumentLineAllocations",
                column: "OriginHandlingUnitId");

            // This index serves finding allocations by origin location.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLineAllocations_OriginLocationId",
                table: "DocumentLineAllocations",
                column: "OriginLocationId");

            // This index serves finding allocations of a product.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLineAllocations_ProductId",
                table: "DocumentLineAllocations",
                column: "ProductId");

            // This index serves the Restrict check when a UOM is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLineAllocations_UOMId",
                table: "DocumentLineAllocations",
                column: "UOMId");

            // This index serves reading the lines of one document.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLines_DocumentId",
                table: "DocumentLines",
                column: "DocumentId");

            // This index serves finding document lines of a product.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLines_ProductId",
                table: "DocumentLines",
                column: "ProductId");

            // This index serves the Restrict check when a UOM is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentLines_UOMId",
                table: "DocumentLines",
                column: "UOMId");

            // This index serves finding the batches of a document.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentProductionBatches_DocumentId",
                table: "DocumentProductionBatches",
                column: "DocumentId");

            // This index serves finding the documents of a batch.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentProductionBatches_ProductionBatchId",
                table: "DocumentProductionBatches",
                column: "ProductionBatchId");

            // This index serves finding documents by carrier.
            migrationBuilder.CreateIndex(
                name: "IX_Documents_CarrierId",
                table: "Documents",
                column: "CarrierId");

            // This index serves finding a customer's documents.
            migrationBuilder.CreateIndex(
                name: "IX_Documents_CustomerId",
                table: "Documents",
                column: "CustomerId");

            // This index serves finding documents by destination.
            migrationBuilder.CreateIndex(
                name: "IX_Documents_DestinationLocationId",
                table: "Documents",
                column: "DestinationLocationId");

            // This index serves listing documents in a given status.
            migrationBuilder.CreateIndex(
                name: "IX_Documents_DocumentStatusId",
                table: "Documents",
                column: "DocumentStatusId");

            // This index serves listing documents of a type.
            migrationBuilder.CreateIndex(
                name: "IX_Documents_DocumentTypeId",
                table: "Documents",
                column: "DocumentTypeId");

            // This index serves finding documents by driver.
            migrationBuilder.CreateIndex(
                name: "IX_Documents_DriverId",
                table: "Documents",
                column: "DriverId");

            // This index serves finding documents by origin.
            migrationBuilder.CreateIndex(
                name: "IX_Documents_OriginLocationId",
                table: "Documents",
                column: "OriginLocationId");

            // This index serves finding documents that name a given document as related.
            migrationBuilder.CreateIndex(
                name: "IX_Documents_RelatedDocumentId",
                table: "Documents",
                column: "RelatedDocumentId");

            // This index serves listing documents of a series.
            migrationBuilder.CreateIndex(
                name: "IX_Documents_SeriesId",
                table: "Documents",
                column: "SeriesId");

            // This index serves finding a supplier's documents.
            migrationBuilder.CreateIndex(
                name: "IX_Documents_SupplierId",
                table: "Documents",
                column: "SupplierId");

            // This index serves finding documents by vehicle.
            migrationBuilder.CreateIndex(
                name: "IX_Documents_VehicleId",
                table: "Documents",
                column: "VehicleId");

            // This index serves finding the types mapped to a status.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentTypeDocumentStatusMappings_DocumentStatusId",
                table: "DocumentTypeDocumentStatusMappings",
                column: "DocumentStatusId");

            // This index serves reading the statuses allowed for a type.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentTypeDocumentStatusMappings_DocumentTypeId",
                table: "DocumentTypeDocumentStatusMappings",
                column: "DocumentTypeId");

            // This index serves finding the driver of an employee.
            migrationBuilder.CreateIndex(
                name: "IX_Drivers_EmployeeId",
                table: "Drivers",
                column: "EmployeeId");

            // This index serves finding the driver of a vehicle.
            migrationBuilder.CreateIndex(
                name: "IX_Drivers_VehicleId",
                table: "Drivers",
                column: "VehicleId");

            // This index serves reading the consumables of one piece of equipment.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraderEquipmentConsumables_EggGraderEquipmentId",
                table: "EggGraderEquipmentConsumables",
                column: "EggGraderEquipmentId");

            // This index serves finding equipment that consumes a product.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraderEquipmentConsumables_ProductId",
                table: "EggGraderEquipmentConsumables",
                column: "ProductId");

            // This index serves reading the equipment of a grader.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraderEquipments_EggGraderId",
                table: "EggGraderEquipments",
                column: "EggGraderId");

            // This index serves reading the laying houses linked to a grader.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraderLayingHouses_EggGraderId",
                table: "EggGraderLayingHouses",
                column: "EggGraderId");

            // This index serves finding graders linked to a laying house.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraderLayingHouses_SupplierLayingHouseId",
                table: "EggGraderLayingHouses",
                column: "SupplierLayingHouseId");

            // This index serves reading a grader's production system codes.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraderProductionSystemMappings_EggGraderId",
                table: "EggGraderProductionSystemMappings",
                column: "EggGraderId");

            // This index serves the Restrict check when a production system is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraderProductionSystemMappings_EggProductionSystemId",
                table: "EggGraderProductionSystemMappings",
                column: "EggProductionSystemId");

            // This index serves reading the mappings of a grader product.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraderProductMappings_EggGraderProductId",
                table: "EggGraderProductMappings",
                column: "EggGraderProductId");

            // This index serves finding mappings that name a product.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraderProductMappings_ProductId",
                table: "EggGraderProductMappings",
                column: "ProductId");

            // This index serves reading the products of a grader.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraderProducts_EggGraderId",
                table: "EggGraderProducts",
                column: "EggGraderId");

            // This index serves finding the grader products of a product.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraderProducts_ProductId",
                table: "EggGraderProducts",
                column: "ProductId");

            // This index serves the Restrict check when a grader type is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_EggGraders_EggGraderTypeId",
                table: "EggGraders",
                column: "EggGraderTypeId");

            // This index serves reading what a handling unit holds.
            migrationBuilder.CreateIndex(
                name: "IX_HandlingUnitProducts_HandlingUnitId",
                table: "HandlingUnitProducts",
                column: "HandlingUnitId");

            // This index serves finding the units that hold a lot.
            migrationBuilder.CreateIndex(
                name: "IX_HandlingUnitProducts_LotId",
                table: "HandlingUnitProducts",
                column: "LotId");

            // This index serves finding the units that hold a product.
            migrationBuilder.CreateIndex(
                name: "IX_HandlingUnitProducts_ProductId",
                table: "HandlingUnitProducts",
                column: "ProductId");

            // This index serves filtering units by type.
            migrationBuilder.CreateIndex(
                name: "IX_HandlingUnits_HandlingUnitTypeId",
                table: "HandlingUnits",
                column: "HandlingUnitTypeId");

            // This index serves listing the units at a location.
            migrationBuilder.CreateIndex(
                name: "IX_HandlingUnits_LocationId",
                table: "HandlingUnits",
                column: "LocationId");

            // This index serves finding the units built to a pack spec.
            migrationBuilder.CreateIndex(
                name: "IX_HandlingUnits_PackSpecId",
                table: "HandlingUnits",
                column: "PackSpecId");

            // This index serves reading the child units of a parent.
            migrationBuilder.CreateIndex(
                name: "IX_HandlingUnits_ParentHandlingUnitId",
                table: "HandlingUnits",
                column: "ParentHandlingUnitId");

            // This index serves finding a grader's locations. BackfillEggGraderVirtualLocations
            // tests this column.
            migrationBuilder.CreateIndex(
                name: "IX_Locations_EggGraderId",
                table: "Locations",
                column: "EggGraderId");

            // This index serves listing locations of a type.
            migrationBuilder.CreateIndex(
                name: "IX_Locations_LocationTypeId",
                table: "Locations",
                column: "LocationTypeId");

            // This index serves the Restrict check when a lot type is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Lots_LotTypeId",
                table: "Lots",
                column: "LotTypeId");

            // This index serves listing the lots of a product.
            migrationBuilder.CreateIndex(
                name: "IX_Lots_ProductId",
                table: "Lots",
                column: "ProductId");

            // This index serves listing a supplier's lots.
            migrationBuilder.CreateIndex(
                name: "IX_Lots_SupplierId",
                table: "Lots",
                column: "SupplierId");

            // This index serves reading the packaging allocations of a line.
            migrationBuilder.CreateIndex(
                name: "IX_PackagingMaterialAllocations_DocumentLineId",
                table: "PackagingMaterialAllocations",
                column: "DocumentLineId");

            // This index serves finding packaging allocations at a location.
            migrationBuilder.CreateIndex(
                name: "IX_PackagingMaterialAllocations_LocationId",
                table: "PackagingMaterialAllocations",
                column: "LocationId");

            // This index serves finding packaging allocations of a product.
            migrationBuilder.CreateIndex(
                name: "IX_PackagingMaterialAllocations_ProductId",
                table: "PackagingMaterialAllocations",
                column: "ProductId");

            // This index serves the Restrict check when a handling unit type is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_PackSpecLevels_HandlingUnitTypeId",
                table: "PackSpecLevels",
                column: "HandlingUnitTypeId");

            // This index serves reading the levels of a pack spec.
            migrationBuilder.CreateIndex(
                name: "IX_PackSpecLevels_PackSpecId",
                table: "PackSpecLevels",
                column: "PackSpecId");

            // This index serves reading the materials of a pack spec.
            migrationBuilder.CreateIndex(
                name: "IX_PackSpecMaterials_PackSpecId",
                table: "PackSpecMaterials",
                column: "PackSpecId");

            // This index serves finding pack specs that use a material.
            migrationBuilder.CreateIndex(
                name: "IX_PackSpecMaterials_ProductId",
                table: "PackSpecMaterials",
                column: "ProductId");

            // This index serves reading the operation types of a pack spec.
            migrationBuilder.CreateIndex(
                name: "IX_PackSpecOperationTypes_PackSpecId",
                table: "PackSpecOperationTypes",
                column: "PackSpecId");

            // This index serves reading the products of a pack spec.
            migrationBuilder.CreateIndex(
                name: "IX_PackSpecProducts_PackSpecId",
                table: "PackSpecProducts",
                column: "PackSpecId");

            // This index serves finding the pack specs of a product.
            migrationBuilder.CreateIndex(
                name: "IX_PackSpecProducts_ProductId",
                table: "PackSpecProducts",
                column: "ProductId");

            // This index serves finding the pack specs allowed at a location.
            migrationBuilder.CreateIndex(
                name: "IX_PackSpecWarehouses_LocationId",
                table: "PackSpecWarehouses",
                column: "LocationId");

            // This index serves reading the locations of a pack spec.
            migrationBuilder.CreateIndex(
                name: "IX_PackSpecWarehouses_PackSpecId",
                table: "PackSpecWarehouses",
                column: "PackSpecId");

            // This index serves finding the products of an egg size.
            migrationBuilder.CreateIndex(
                name: "IX_ProductEggSizeMappings_EggSizeId",
                table: "ProductEggSizeMappings",
                column: "EggSizeId");

            // This index serves reading a product's egg sizes.
            migrationBuilder.CreateIndex(
                name: "IX_ProductEggSizeMappings_ProductId",
                table: "ProductEggSizeMappings",
                column: "ProductId");

            // This index serves the Restrict check when a handling unit type is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ProductHandlingUnitTypeMappings_HandlingUnitTypeId",
                table: "ProductHandlingUnitTypeMappings",
                column: "HandlingUnitTypeId");

            // This index serves reading a product's handling unit types.
            migrationBuilder.CreateIndex(
                name: "IX_ProductHandlingUnitTypeMappings_ProductId",
                table: "ProductHandlingUnitTypeMappings",
                column: "ProductId");

            // This index serves reading the batches of a run.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionBatches_ProductionRunId",
                table: "ProductionBatches",
                column: "ProductionRunId");

            // This index serves filtering batches by state.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionBatches_ProductionStateId",
                table: "ProductionBatches",
                column: "ProductionStateId");

            // This index serves reading the product rows of a batch.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRunProductBatches_ProductionBatchId",
                table: "ProductionRunProductBatches",
                column: "ProductionBatchId");

            // This index serves reading the batches of a run product.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRunProductBatches_ProductionRunProductId",
                table: "ProductionRunProductBatches",
                column: "ProductionRunProductId");

            // This index serves finding runs that use a grader product.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRunProducts_EggGraderProductId",
                table: "ProductionRunProducts",
                column: "EggGraderProductId");

            // This index serves finding runs that produce a product.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRunProducts_ProductId",
                table: "ProductionRunProducts",
                column: "ProductId");

            // This index serves reading the products of a run.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRunProducts_ProductionRunId",
                table: "ProductionRunProducts",
                column: "ProductionRunId");

            // This index serves filtering run products by state.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRunProducts_ProductionStateId",
                table: "ProductionRunProducts",
                column: "ProductionStateId");

            // This index serves listing a grader's runs.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRuns_EggGraderId",
                table: "ProductionRuns",
                column: "EggGraderId");

            // This index serves filtering runs by status.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRuns_ProductionRunStatusId",
                table: "ProductionRuns",
                column: "ProductionRunStatusId");

            // This index serves tracing which runs a lot went into.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRunSupplies_LotId",
                table: "ProductionRunSupplies",
                column: "LotId");

            // This index serves finding supplies of a product.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRunSupplies_ProductId",
                table: "ProductionRunSupplies",
                column: "ProductId");

            // This index serves reading the supplies of a run.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRunSupplies_ProductionRunId",
                table: "ProductionRunSupplies",
                column: "ProductionRunId");

            // This index serves filtering supplies by status.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRunSupplies_ProductionRunSupplyStatusId",
                table: "ProductionRunSupplies",
                column: "ProductionRunSupplyStatusId");

            // This index serves reading the supply rows of a batch.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRunSupplyBatches_ProductionBatchId",
                table: "ProductionRunSupplyBatches",
                column: "ProductionBatchId");

            // This index serves reading the batches of a supply.
            migrationBuilder.CreateIndex(
                name: "IX_ProductionRunSupplyBatches_ProductionRunSupplyId",
                table: "ProductionRunSupplyBatches",
                column: "ProductionRunSupplyId");

            // This index serves finding packagings that contain a product.
            migrationBuilder.CreateIndex(
                name: "IX_ProductPackagingLines_ProductId",
                table: "ProductPackagingLines",
                column: "ProductId");

            // This index serves reading the lines of a packaging.
            migrationBuilder.CreateIndex(
                name: "IX_ProductPackagingLines_ProductPackagingId",
                table: "ProductPackagingLines",
                column: "ProductPackagingId");

            // This index serves reading a product's packagings.
            migrationBuilder.CreateIndex(
                name: "IX_ProductPackagings_ProductId",
                table: "ProductPackagings",
                column: "ProductId");

            // This index serves the Restrict check when a packaging type is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ProductPackagings_ProductPackagingTypeId",
                table: "ProductPackagings",
                column: "ProductPackagingTypeId");

            // This index serves filtering products by activity status.
            migrationBuilder.CreateIndex(
                name: "IX_Products_ActivityStatusId",
                table: "Products",
                column: "ActivityStatusId");

            // This index serves listing products of a type.
            migrationBuilder.CreateIndex(
                name: "IX_Products_ProductTypeId",
                table: "Products",
                column: "ProductTypeId");

            // This index serves the Restrict check when a UOM is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Products_UOMId",
                table: "Products",
                column: "UOMId");

            // This index serves reading a product's suppliers.
            migrationBuilder.CreateIndex(
                name: "IX_ProductSuppliers_ProductId",
                table: "ProductSuppliers",
                column: "ProductId");

            // This index serves reading a supplier's products.
            migrationBuilder.CreateIndex(
                name: "IX_ProductSuppliers_SupplierId",
                table: "ProductSuppliers",
                column: "SupplierId");

            // This index serves reading a product's units.
            migrationBuilder.CreateIndex(
                name: "IX_ProductUoms_ProductId",
                table: "ProductUoms",
                column: "ProductId");

            // This index serves the Restrict check when a UOM is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ProductUoms_UOMId",
                table: "ProductUoms",
                column: "UOMId");

            // The index is unique, so a second counter row with the same Key fails to insert and
            // each key keeps one running Value.
            migrationBuilder.CreateIndex(
                name: "IX_SequenceCounters_Key",
                table: "SequenceCounters",
                column: "Key",
                unique: true);

            // This index serves listing the series of a document type.
            migrationBuilder.CreateIndex(
                name: "IX_Series_DocumentTypeId",
                table: "Series",
                column: "DocumentTypeId");

            // This index serves reading a supplier's laying houses.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierLayingHouses_SupplierId",
                table: "SupplierLayingHouses",
                column: "SupplierId");

            // This index serves finding suppliers of a product type.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierProductTypes_ProductTypeId",
                table: "SupplierProductTypes",
                column: "ProductTypeId");

            // This index serves reading a supplier's product types.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierProductTypes_SupplierId",
                table: "SupplierProductTypes",
                column: "SupplierId");

            // This index serves the Restrict check when a country is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Suppliers_CountryId",
                table: "Suppliers",
                column: "CountryId");

            // This index serves reading a terminal's printers.
            migrationBuilder.CreateIndex(
                name: "IX_TerminalPrinters_TerminalId",
                table: "TerminalPrinters",
                column: "TerminalId");

            // This index serves listing the terminals at a location.
            migrationBuilder.CreateIndex(
                name: "IX_Terminals_LocationId",
                table: "Terminals",
                column: "LocationId");

            // This index serves filtering terminals by state.
            migrationBuilder.CreateIndex(
                name: "IX_Terminals_TerminalStateId",
                table: "Terminals",
                column: "TerminalStateId");

            // This index serves finding terminals built from a template.
            migrationBuilder.CreateIndex(
                name: "IX_Terminals_TerminalTemplateId",
                table: "Terminals",
                column: "TerminalTemplateId");

            // This index serves listing terminals of a type.
            migrationBuilder.CreateIndex(
                name: "IX_Terminals_TerminalTypeId",
                table: "Terminals",
                column: "TerminalTypeId");

            // This index serves reading the screens of a terminal type.
            migrationBuilder.CreateIndex(
                name: "IX_TerminalScreens_TerminalTypeId",
                table: "TerminalScreens",
                column: "TerminalTypeId");

            // This index serves reading the templates of a terminal type.
            migrationBuilder.CreateIndex(
                name: "IX_TerminalTemplates_TerminalTypeId",
                table: "TerminalTemplates",
                column: "TerminalTypeId");

            // This index serves finding templates that use a screen.
            migrationBuilder.CreateIndex(
                name: "IX_TerminalTemplateScreens_TerminalScreenId",
                table: "TerminalTemplateScreens",
                column: "TerminalScreenId");

            // This index serves reading the screens of a template in their Order.
            migrationBuilder.CreateIndex(
                name: "IX_TerminalTemplateScreens_TerminalTemplateId",
                table: "TerminalTemplateScreens",
                column: "TerminalTemplateId");

            // This index serves reading the trade lots of a lot.
            migrationBuilder.CreateIndex(
                name: "IX_TradeLots_LotId",
                table: "TradeLots",
                column: "LotId");

            // This index serves reading the trade lots of a product.
            migrationBuilder.CreateIndex(
                name: "IX_TradeLots_ProductId",
                table: "TradeLots",
                column: "ProductId");

            // This index serves reading the units in a category.
            migrationBuilder.CreateIndex(
                name: "IX_UOMs_UOMCategoryId",
                table: "UOMs",
                column: "UOMCategoryId");

            // This index serves the Restrict check when an activity status is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Users_ActivityStatusId",
                table: "Users",
                column: "ActivityStatusId");

            // This index serves finding the user of an employee.
            migrationBuilder.CreateIndex(
                name: "IX_Users_EmployeeId",
                table: "Users",
                column: "EmployeeId");

            // Reference rows that code looks up by code.
            migrationBuilder.InsertData(
                table: "ActivityStatuses",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("2484127a-e7ab-51cf-b1ee-c945ff307378"), "active", "Ativo", SeedTime, SeedTime, false },
                    { new Guid("ff8ebf48-24e0-598e-a743-cd6ee736d774"), "inactive", "Inativo", SeedTime, SeedTime, false }
                });

            // Seed rows leave out CreatedByUserId and UpdatedByUserId, so both are stored as null.
            // SeedTime fills both time columns with the same value on every database. The mappings
            // below refer to these status Guids, so a change here has to be made there too.
            migrationBuilder.InsertData(
                table: "DocumentStatuses",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("9bab7adb-c58e-5ae8-8032-488dbf344e35"), "draft", "Rascunho", SeedTime, SeedTime, false },
                    { new Guid("8d6b974b-72f9-56cc-8070-111fe9862315"), "inprogress", "Em curso", SeedTime, SeedTime, false },
                    { new Guid("424ac765-988b-5fcb-9155-03f11714f42b"), "confirmed", "Confirmado", SeedTime, SeedTime, false },
                    { new Guid("643322b3-1189-5c95-82a3-9279918d5bb5"), "finished", "Concluído", SeedTime, SeedTime, false },
                    { new Guid("9da7ec02-1dbe-5daf-9309-cac9b813944e"), "cancelled", "Cancelado", SeedTime, SeedTime, false }
                });

            // OperationType holds the int of OperationTypeCode (Incoming=0 … Production=4).
            migrationBuilder.InsertData(
                table: "DocumentTypes",
                columns: new[] { "Id", "Code", "Name", "OperationType", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "INTEGER", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("6280f182-ff5b-590f-b078-6b9150d5ffee"), "receipt", "Receção", 0, SeedTime, SeedTime, false },
                    { new Guid("49f29290-d2ac-563a-ac48-3f237ff59724"), "shipment", "Expedição", 1, SeedTime, SeedTime, false },
                    { new Guid("c7c53e17-9e55-59bd-96ba-0af5667ba1ea"), "transfer", "Transferência", 2, SeedTime, SeedTime, false },
                    { new Guid("c25749b8-8292-5a05-925b-0542adeac4e8"), "external", "Externo", 3, SeedTime, SeedTime, false },
                    { new Guid("063ac7da-2c96-5fd2-95f2-6e96e21e3fb1"), "production", "Produção", 4, SeedTime, SeedTime, false }
                });

            // Every document type may take every status; only drafts and documents in progress can be edited.
            migrationBuilder.InsertData(
                table: "DocumentTypeDocumentStatusMappings",
                columns: new[] { "Id", "DocumentTypeId", "DocumentStatusId", "AlowEdit", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "INTEGER", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("3185d0b1-bc2f-59f7-aebb-b1688c875cbd"), new Guid("6280f182-ff5b-590f-b078-6b9150d5ffee"), new Guid("9bab7adb-c58e-5ae8-8032-488dbf344e35"), true, SeedTime, SeedTime, false },
                    { new Guid("12f86811-bc8e-587a-8373-5a244e61263c"), new Guid("6280f182-ff5b-590f-b078-6b9150d5ffee"), new Guid("8d6b974b-72f9-56cc-8070-111fe9862315"), true, SeedTime, SeedTime, false },
                    { new Guid("6c88c16a-28d0-53d8-99f3-f7438fb3d474"), new Guid("6280f182-ff5b-590f-b078-6b9150d5ffee"), new Guid("424ac765-988b-5fcb-9155-03f11714f42b"), false, SeedTime, SeedTime, false },
                    { new Guid("725762fb-84e8-5450-8bef-f1d87c8dc784"), new Guid("6280f182-ff5b-590f-b078-6b9150d5ffee"), new Guid("643322b3-1189-5c95-82a3-9279918d5bb5"), false, SeedTime, SeedTime, false },
                    { new Guid("4feb1fc3-bde1-54e3-9be3-95b8a9a47296"), new Guid("6280f182-ff5b-590f-b078-6b9150d5ffee"), new Guid("9da7ec02-1dbe-5daf-9309-cac9b813944e"), false, SeedTime, SeedTime, false },
                    { new Guid("8f236100-e89e-5247-a269-59f1c7fd1150"), new Guid("49f29290-d2ac-563a-ac48-3f237ff59724"), new Guid("9bab7adb-c58e-5ae8-8032-488dbf344e35"), true, SeedTime, SeedTime, false },
                    { new Guid("4339d2ad-013a-5943-aeae-133fdfd6f5b6"), new Guid("49f29290-d2ac-563a-ac48-3f237ff59724"), new Guid("8d6b974b-72f9-56cc-8070-111fe9862315"), true, SeedTime, SeedTime, false },
                    { new Guid("71796fd2-6531-5e83-bb1f-7c5fd438a6f5"), new Guid("49f29290-d2ac-563a-ac48-3f237ff59724"), new Guid("424ac765-988b-5fcb-9155-03f11714f42b"), false, SeedTime, SeedTime, false },
                    { new Guid("637c26ac-f3cf-5821-a2ef-0e5541c6b951"), new Guid("49f29290-d2ac-563a-ac48-3f237ff59724"), new Guid("643322b3-1189-5c95-82a3-9279918d5bb5"), false, SeedTime, SeedTime, false },
                    { new Guid("aab2fd30-366b-5422-a5e4-1fec371df7ce"), new Guid("49f29290-d2ac-563a-ac48-3f237ff59724"), new Guid("9da7ec02-1dbe-5daf-9309-cac9b813944e"), false, SeedTime, SeedTime, false },
                    { new Guid("6e558877-2914-5494-a4ff-463e69aa7c0b"), new Guid("c7c53e17-9e55-59bd-96ba-0af5667ba1ea"), new Guid("9bab7adb-c58e-5ae8-8032-488dbf344e35"), true, SeedTime, SeedTime, false },
                    { new Guid("421cdcb0-5c6a-5358-ad6a-304c989a5671"), new Guid("c7c53e17-9e55-59bd-96ba-0af5667ba1ea"), new Guid("8d6b974b-72f9-56cc-8070-111fe9862315"), true, SeedTime, SeedTime, false },
                    { new Guid("43512acc-1988-5b0d-9bc9-55d639fb1829"), new Guid("c7c53e17-9e55-59bd-96ba-0af5667ba1ea"), new Guid("424ac765-988b-5fcb-9155-03f11714f42b"), false, SeedTime, SeedTime, false },
                    { new Guid("c84120fa-6fd5-56ce-9a9c-ccb769912739"), new Guid("c7c53e17-9e55-59bd-96ba-0af5667ba1ea"), new Guid("643322b3-1189-5c95-82a3-9279918d5bb5"), false, SeedTime, SeedTime, false },
                    { new Guid("2fc6d24b-44b6-5957-975a-357f91c33d71"), new Guid("c7c53e17-9e55-59bd-96ba-0af5667ba1ea"), new Guid("9da7ec02-1dbe-5daf-9309-cac9b813944e"), false, SeedTime, SeedTime, false },
                    { new Guid("6abc94d2-9fa7-52d9-827a-327a109cf2a5"), new Guid("c25749b8-8292-5a05-925b-0542adeac4e8"), new Guid("9bab7adb-c58e-5ae8-8032-488dbf344e35"), true, SeedTime, SeedTime, false },
                    { new Guid("a2636612-f910-5cd8-b072-3dfb73d27272"), new Guid("c25749b8-8292-5a05-925b-0542adeac4e8"), new Guid("8d6b974b-72f9-56cc-8070-111fe9862315"), true, SeedTime, SeedTime, false },
                    { new Guid("1c6937bb-992c-5bfe-a1d2-13ea9d9d0fb9"), new Guid("c25749b8-8292-5a05-925b-0542adeac4e8"), new Guid("424ac765-988b-5fcb-9155-03f11714f42b"), false, SeedTime, SeedTime, false },
                    { new Guid("2d24ee1f-26f1-5eb5-bae7-e8435b42970b"), new Guid("c25749b8-8292-5a05-925b-0542adeac4e8"), new Guid("643322b3-1189-5c95-82a3-9279918d5bb5"), false, SeedTime, SeedTime, false },
                    { new Guid("1f27e1d9-6d16-5c14-9e91-1f7330dbaff6"), new Guid("c25749b8-8292-5a05-925b-0542adeac4e8"), new Guid("9da7ec02-1dbe-5daf-9309-cac9b813944e"), false, SeedTime, SeedTime, false },
                    { new Guid("f501e9ed-2da7-5d05-86f0-7cc7b9d63cb3"), new Guid("063ac7da-2c96-5fd2-95f2-6e96e21e3fb1"), new Guid("9bab7adb-c58e-5ae8-8032-488dbf344e35"), true, SeedTime, SeedTime, false },
                    { new Guid("43bb8217-5ad6-5750-8810-60002a8e59f0"), new Guid("063ac7da-2c96-5fd2-95f2-6e96e21e3fb1"), new Guid("8d6b974b-72f9-56cc-8070-111fe9862315"), true, SeedTime, SeedTime, false },
                    { new Guid("6e6ed4ce-cf5d-5967-bb94-92578fde9d4e"), new Guid("063ac7da-2c96-5fd2-95f2-6e96e21e3fb1"), new Guid("424ac765-988b-5fcb-9155-03f11714f42b"), false, SeedTime, SeedTime, false },
                    { new Guid("23498819-ca2e-5005-a75b-39013c38f12b"), new Guid("063ac7da-2c96-5fd2-95f2-6e96e21e3fb1"), new Guid("643322b3-1189-5c95-82a3-9279918d5bb5"), false, SeedTime, SeedTime, false },
                    { new Guid("70bbad08-a1b8-5c84-9a72-9695587afd5f"), new Guid("063ac7da-2c96-5fd2-95f2-6e96e21e3fb1"), new Guid("9da7ec02-1dbe-5daf-9309-cac9b813944e"), false, SeedTime, SeedTime, false }
                });

            // One series per document type.
            migrationBuilder.InsertData(
                table: "Series",
                columns: new[] { "Id", "Code", "Name", "DocumentTypeId", "Active", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("46bdba05-65d1-5788-a6f3-90d289acdab3"), "receipt", "Receção", new Guid("6280f182-ff5b-590f-b078-6b9150d5ffee"), true, SeedTime, SeedTime, false },
                    { new Guid("e87ab9eb-41f9-5ca0-bdac-a9eeaaf2a586"), "shipment", "Expedição", new Guid("49f29290-d2ac-563a-ac48-3f237ff59724"), true, SeedTime, SeedTime, false },
                    { new Guid("2d9a9035-2d28-5bae-8411-517af0f9c775"), "transfer", "Transferência", new Guid("c7c53e17-9e55-59bd-96ba-0af5667ba1ea"), true, SeedTime, SeedTime, false },
                    { new Guid("4f1148d7-347a-53e5-9984-dec1c61a6054"), "external", "Externo", new Guid("c25749b8-8292-5a05-925b-0542adeac4e8"), true, SeedTime, SeedTime, false },
                    { new Guid("62a90ccf-4c8e-5abb-934b-6827332327b6"), "production", "Produção", new Guid("063ac7da-2c96-5fd2-95f2-6e96e21e3fb1"), true, SeedTime, SeedTime, false }
                });

            // Pallet and box have no parent relation in the schema. Nesting comes only from
            // HandlingUnits.ParentHandlingUnitId.
            migrationBuilder.InsertData(
                table: "HandlingUnitTypes",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("16447e55-1987-568a-b41b-ba2e286165de"), "pallet", "Palete", SeedTime, SeedTime, false },
                    { new Guid("b9a2892f-62ad-5f85-aadf-a21380316dad"), "box", "Caixa", SeedTime, SeedTime, false }
                });

            // No product points at these rows yet, because Products gains its StockTrackingTypeId
            // column only in a later migration.
            migrationBuilder.InsertData(
                table: "StockTrackingTypes",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("b71301e8-d72b-50be-bd76-ab20a875266c"), "none", "Sem rastreio", SeedTime, SeedTime, false },
                    { new Guid("6f5bbfa7-2e81-54bb-b84c-b0870e258f4e"), "lot", "Por lote", SeedTime, SeedTime, false }
                });

            // Rawegg, egg and packagingmaterial are the only product types. Products with no type
            // keep ProductTypeId null.
            migrationBuilder.InsertData(
                table: "ProductTypes",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("bbc4764d-b3b5-5d3d-8d0b-e12b3581a053"), "rawegg", "Ovo por classificar", SeedTime, SeedTime, false },
                    { new Guid("02682209-9e91-5bd0-a5b8-38461d5df685"), "egg", "Ovo", SeedTime, SeedTime, false },
                    { new Guid("618d58be-f7cb-5aa6-b8b2-a918adc1d414"), "packagingmaterial", "Material de embalagem", SeedTime, SeedTime, false }
                });

            // Custom, production and reception are the lot types. Lots may also leave LotTypeId
            // null.
            migrationBuilder.InsertData(
                table: "LotTypes",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("8baac50c-d74d-5068-9965-863a23101b9c"), "custom", "Personalizado", SeedTime, SeedTime, false },
                    { new Guid("c6794a4d-000f-5768-a181-1c98168521c8"), "production", "Produção", SeedTime, SeedTime, false },
                    { new Guid("07c81d2e-203b-5113-b3ac-f070fa6e2c17"), "reception", "Receção", SeedTime, SeedTime, false }
                });

            // The virtual row is found by Code in BackfillEggGraderVirtualLocations, so its Code
            // must stay virtual.
            migrationBuilder.InsertData(
                table: "LocationTypes",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("5d903dfa-de96-5fb7-8c5e-caa9b137617d"), "warehouse", "Armazém", SeedTime, SeedTime, false },
                    { new Guid("8a91986e-59fe-580c-bc0a-1ac43b66600d"), "virtual", "Virtual", SeedTime, SeedTime, false }
                });

            // AddPackingMaterialTransportTerminalScreen adds a screen to the grading row by its
            // Guid, so that Guid must stay as it is.
            migrationBuilder.InsertData(
                table: "TerminalTypes",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("4211c044-e6c2-5791-ad33-72287e41e90e"), "barnentry", "Entrada de pavilhão", SeedTime, SeedTime, false },
                    { new Guid("12e62c06-8c3e-598c-86f4-44039c1c8463"), "grading", "Classificação", SeedTime, SeedTime, false },
                    { new Guid("dbb5723b-590e-5749-a1cc-3f89c46ee5f5"), "shipping", "Expedição", SeedTime, SeedTime, false }
                });

            // Each screen points at a TerminalTypes Guid inserted just above, so this insert has
            // to run after that one.
            migrationBuilder.InsertData(
                table: "TerminalScreens",
                columns: new[] { "Id", "Code", "Name", "TerminalTypeId", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("7b45e759-5513-5f53-91b4-4cc59d9961d9"), "reception", "Receção", new Guid("4211c044-e6c2-5791-ad33-72287e41e90e"), SeedTime, SeedTime, false },
                    { new Guid("11cec39c-d4b9-5bf5-959d-5686f5787fed"), "inventory", "Inventário", new Guid("4211c044-e6c2-5791-ad33-72287e41e90e"), SeedTime, SeedTime, false },
                    { new Guid("074d227b-c99c-5fd6-a839-f67c6e2d86d6"), "production", "Produção", new Guid("12e62c06-8c3e-598c-86f4-44039c1c8463"), SeedTime, SeedTime, false },
                    { new Guid("4e1649c4-8df6-5a67-8d9a-b792b935229a"), "qualitycontrol", "Controlo de qualidade", new Guid("12e62c06-8c3e-598c-86f4-44039c1c8463"), SeedTime, SeedTime, false },
                    { new Guid("a31a7ba7-c046-5f7d-95f2-83ce5210f00d"), "shipping", "Expedição", new Guid("dbb5723b-590e-5749-a1cc-3f89c46ee5f5"), SeedTime, SeedTime, false },
                    { new Guid("61e4332b-6fd9-5334-9327-7e9d264fe260"), "transfer", "Transferência", new Guid("dbb5723b-590e-5749-a1cc-3f89c46ee5f5"), SeedTime, SeedTime, false }
                });

            // Online and offline are the only terminal states. Terminals may also leave
            // TerminalStateId null.
            migrationBuilder.InsertData(
                table: "TerminalStates",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("d13234fa-397b-5eb8-81c1-d0592bb2099f"), "online", "Ligado", SeedTime, SeedTime, false },
                    { new Guid("f66d5629-9252-5e08-8210-2287df0a4283"), "offline", "Desligado", SeedTime, SeedTime, false }
                });

            // Open, started and finished are the only run statuses. The seed gives them no order.
            migrationBuilder.InsertData(
                table: "ProductionRunStatuses",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("19ba245a-86a3-57af-886d-3c28a45c6c83"), "open", "Aberta", SeedTime, SeedTime, false },
                    { new Guid("153f90be-54f4-54d4-ace7-6a2aa0dad4c7"), "started", "Iniciada", SeedTime, SeedTime, false },
                    { new Guid("43851ac4-10f4-570e-9718-f39c1080e9f6"), "finished", "Concluída", SeedTime, SeedTime, false }
                });

            // These Codes repeat words used by other status tables. Each table is looked up on its
            // own.
            migrationBuilder.InsertData(
                table: "ProductionRunSupplyStatuses",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("d03c309f-765f-596f-ab7d-5ea00392b017"), "pending", "Pendente", SeedTime, SeedTime, false },
                    { new Guid("216d3cb1-984d-5375-84bd-a126600caf5c"), "active", "Ativo", SeedTime, SeedTime, false },
                    { new Guid("05ab9f90-d5d2-5d4e-b320-5da60765579f"), "finished", "Concluído", SeedTime, SeedTime, false }
                });

            // Paused exists only here, not among the run statuses.
            migrationBuilder.InsertData(
                table: "ProductionStates",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("9a190199-9864-57d7-a411-be867e72bd74"), "pending", "Pendente", SeedTime, SeedTime, false },
                    { new Guid("70c6f9c4-993d-570e-950c-fb9d38346bee"), "started", "Iniciado", SeedTime, SeedTime, false },
                    { new Guid("c16b1f2b-6d9f-5027-9adb-bfcb6400f85f"), "paused", "Em pausa", SeedTime, SeedTime, false },
                    { new Guid("a8c23467-ed66-5a5c-86da-1df867841efb"), "finished", "Concluído", SeedTime, SeedTime, false }
                });

            // The one-dimensional values array inserts a single row.
            migrationBuilder.InsertData(
                table: "EggGraderTypes",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[] { new Guid("508df32d-704f-5056-addf-d894e7fcc3e6"), "standard", "Padrão", SeedTime, SeedTime, false });

            // The codes are the production system digit printed on the egg.
            migrationBuilder.InsertData(
                table: "EggProductionSystems",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("db6a9bde-3e6c-549c-a895-e79eaf9bab3a"), "0", "Biológico", SeedTime, SeedTime, false },
                    { new Guid("ac679d3c-50a2-5043-8ab0-5f980f6dc6fe"), "1", "Ar livre", SeedTime, SeedTime, false },
                    { new Guid("a9c30114-7092-5b9c-b5f1-b0906c3e2855"), "2", "Solo", SeedTime, SeedTime, false },
                    { new Guid("7c520ad7-e5f6-5658-b9d6-6d9859d756ae"), "3", "Gaiola", SeedTime, SeedTime, false }
                });

            // Weights in grams.
            migrationBuilder.InsertData(
                table: "EggSizes",
                columns: new[] { "Id", "Code", "Name", "MinWeight", "MaxWeight", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("062bb0b0-b98e-59ff-8499-09c0c8d96183"), "S", "Pequeno", 0m, 53m, SeedTime, SeedTime, false },
                    { new Guid("d3e2ca05-bba2-5320-b307-db6a176ece51"), "M", "Médio", 53m, 63m, SeedTime, SeedTime, false },
                    { new Guid("497539ba-c797-524c-b8bc-f9c490bb9bdc"), "L", "Grande", 63m, 73m, SeedTime, SeedTime, false },
                    { new Guid("930b5271-ba69-5b7c-9672-651f5bc40d30"), "XL", "Muito grande", 73m, 999m, SeedTime, SeedTime, false }
                });

            // No table in this migration points at grades, so these rows stand alone.
            migrationBuilder.InsertData(
                table: "EggGrades",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("c213a416-91f4-527b-9dd1-ad4c8802a5a6"), "A", "Categoria A", SeedTime, SeedTime, false },
                    { new Guid("561bf88d-a5e4-5e2d-824c-0c2c8cbc9e18"), "B", "Categoria B", SeedTime, SeedTime, false }
                });

            // No table in this migration points at defects.
            migrationBuilder.InsertData(
                table: "EggDefects",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("2c424c55-a350-5c9c-ba38-8b0005dd654b"), "cracked", "Partido", SeedTime, SeedTime, false },
                    { new Guid("d4cc37b9-8446-5768-9f43-d5fd3f38e63f"), "dirty", "Sujo", SeedTime, SeedTime, false }
                });

            // The categories are inserted before UOMs, whose rows point at these Guids.
            migrationBuilder.InsertData(
                table: "UOMCategories",
                columns: new[] { "Id", "Code", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("74bd5c58-ea16-5d90-b88c-e14387dba238"), "unit", "Unidade", SeedTime, SeedTime, false },
                    { new Guid("c40fd25c-3afd-524f-8423-eb67abd7a7a2"), "weight", "Peso", SeedTime, SeedTime, false }
                });

            // Factors are set against the unit un in the unit category, so a dozen is 12 units. Kg
            // has factor 1 in the weight category but is not flagged as the system base unit.
            migrationBuilder.InsertData(
                table: "UOMs",
                columns: new[] { "Id", "Code", "Name", "UOMCategoryId", "Factor", "IsSystemBaseUnit", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("dfbc0bf5-3e8d-5fed-833d-0dc224f3ef3e"), "un", "Unidade", new Guid("74bd5c58-ea16-5d90-b88c-e14387dba238"), 1m, true, SeedTime, SeedTime, false },
                    { new Guid("a4b1c927-0bec-5877-9f35-c252c400b976"), "dz", "Dúzia", new Guid("74bd5c58-ea16-5d90-b88c-e14387dba238"), 12m, false, SeedTime, SeedTime, false },
                    { new Guid("ec0d01bc-36d7-5bb2-9a5d-210be7a3a62a"), "kg", "Quilograma", new Guid("c40fd25c-3afd-524f-8423-eb67abd7a7a2"), 1m, false, SeedTime, SeedTime, false }
                });

            // The company seed row below points at the PT Guid, so this insert has to come first.
            migrationBuilder.InsertData(
                table: "Countries",
                columns: new[] { "Id", "Iso2", "Name", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[,]
                {
                    { new Guid("c57ce63b-5545-5cf7-bb6d-f3605675d2e9"), "PT", "Portugal", SeedTime, SeedTime, false },
                    { new Guid("c913167b-ec1b-5ad0-8371-8cbd38b10208"), "ES", "Espanha", SeedTime, SeedTime, false },
                    { new Guid("7debb6a4-9469-5baf-8c37-fc5e7daa38ec"), "FR", "França", SeedTime, SeedTime, false },
                    { new Guid("70b95a02-f48e-5e88-adf6-8799d1821baa"), "DE", "Alemanha", SeedTime, SeedTime, false },
                    { new Guid("4ecfa7c0-dcae-5220-a9e0-58a1b4f1ee82"), "GB", "Reino Unido", SeedTime, SeedTime, false },
                    { new Guid("2234940b-87ac-54a0-875a-c51e2c409746"), "IT", "Itália", SeedTime, SeedTime, false }
                });

            // The one company row; its details are filled in by the user.
            migrationBuilder.InsertData(
                table: "Companies",
                columns: new[] { "Id", "Name", "CountryId", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[] { new Guid("d148d8c6-64fa-5a36-ac09-eca8aa2a6f87"), "Empresa", new Guid("c57ce63b-5545-5cf7-bb6d-f3605675d2e9"), SeedTime, SeedTime, false });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops run from the most dependent tables toward the tables they point at. Sqlite's
            // DROP TABLE deletes the rows first, and a Restrict foreign key from a table that
            // still exists would stop that delete.
            migrationBuilder.DropTable(
                name: "BOMLines");

            // Nothing points at Companies, so it can go at any point before Countries.
            migrationBuilder.DropTable(
                name: "Companies");

            // Leases go before Documents and Terminals, which they point at.
            migrationBuilder.DropTable(
                name: "DocumentLeases");

            // Allocations go before DocumentLines, HandlingUnits, Locations, Lots, Products and
            // UOMs.
            migrationBuilder.DropTable(
                name: "DocumentLineAllocations");

            // This table goes before Documents and ProductionBatches.
            migrationBuilder.DropTable(
                name: "DocumentProductionBatches");

            // The mappings go before DocumentTypes and DocumentStatuses.
            migrationBuilder.DropTable(
                name: "DocumentTypeDocumentStatusMappings");

            // Nothing points at EggDefects.
            migrationBuilder.DropTable(
                name: "EggDefects");

            // This table goes before EggGraderEquipments and Products.
            migrationBuilder.DropTable(
                name: "EggGraderEquipmentConsumables");

            // This table goes before EggGraders and SupplierLayingHouses.
            migrationBuilder.DropTable(
                name: "EggGraderLayingHouses");

            // This table goes before EggGraders and EggProductionSystems.
            migrationBuilder.DropTable(
                name: "EggGraderProductionSystemMappings");

            // This table goes before EggGraderProducts.
            migrationBuilder.DropTable(
                name: "EggGraderProductMappings");

            // Nothing points at EggGrades.
            migrationBuilder.DropTable(
                name: "EggGrades");

            // This table goes before HandlingUnits and Lots.
            migrationBuilder.DropTable(
                name: "HandlingUnitProducts");

            // This table goes before DocumentLines and Locations.
            migrationBuilder.DropTable(
                name: "PackagingMaterialAllocations");

            // This table goes before PackSpecs and HandlingUnitTypes.
            migrationBuilder.DropTable(
                name: "PackSpecLevels");

            // This table goes before PackSpecs.
            migrationBuilder.DropTable(
                name: "PackSpecMaterials");

            // This table goes before PackSpecs.
            migrationBuilder.DropTable(
                name: "PackSpecOperationTypes");

            // This table goes before PackSpecs.
            migrationBuilder.DropTable(
                name: "PackSpecProducts");

            // This table goes before PackSpecs and Locations.
            migrationBuilder.DropTable(
                name: "PackSpecWarehouses");

            // This table goes before EggSizes.
            migrationBuilder.DropTable(
                name: "ProductEggSizeMappings");

            // This table goes before HandlingUnitTypes.
            migrationBuilder.DropTable(
                name: "ProductHandlingUnitTypeMappings");

            // This table goes before ProductionRunProducts and ProductionBatches.
            migrationBuilder.DropTable(
                name: "ProductionRunProductBatches");

            // This table goes before ProductionRunSupplies and ProductionBatches.
            migrationBuilder.DropTable(
                name: "ProductionRunSupplyBatches");

            // This table goes before ProductPackagings.
            migrationBuilder.DropTable(
                name: "ProductPackagingLines");

            // This table goes before Suppliers and Products.
            migrationBuilder.DropTable(
                name: "ProductSuppliers");

            // This table goes before UOMs and Products.
            migrationBuilder.DropTable(
                name: "ProductUoms");

            // ReportFiles has no foreign keys either way.
            migrationBuilder.DropTable(
                name: "ReportFiles");

            // SequenceCounters has no foreign keys either way.
            migrationBuilder.DropTable(
                name: "SequenceCounters");

            // This table goes before Suppliers and ProductTypes.
            migrationBuilder.DropTable(
                name: "SupplierProductTypes");

            // This table goes before Terminals.
            migrationBuilder.DropTable(
                name: "TerminalPrinters");

            // This table goes before TerminalScreens and TerminalTemplates.
            migrationBuilder.DropTable(
                name: "TerminalTemplateScreens");

            // This table goes before Lots and Products.
            migrationBuilder.DropTable(
                name: "TradeLots");

            // Users go before Employees and ActivityStatuses.
            migrationBuilder.DropTable(
                name: "Users");

            // BOMs can go now that BOMLines, their only dependents, are gone.
            migrationBuilder.DropTable(
                name: "BOMs");

            // Addresses go before Countries.
            migrationBuilder.DropTable(
                name: "Addresses");

            // Equipment goes after its consumables and before EggGraders.
            migrationBuilder.DropTable(
                name: "EggGraderEquipments");

            // Laying houses go after the grader links and before Suppliers.
            migrationBuilder.DropTable(
                name: "SupplierLayingHouses");

            // This table goes after the grader mappings, its only dependents.
            migrationBuilder.DropTable(
                name: "EggProductionSystems");

            // Units go after allocations and their product rows, and before Locations, PackSpecs
            // and HandlingUnitTypes.
            migrationBuilder.DropTable(
                name: "HandlingUnits");

            // Lines go after both allocation tables and before Documents.
            migrationBuilder.DropTable(
                name: "DocumentLines");

            // Sizes go after the product size mappings.
            migrationBuilder.DropTable(
                name: "EggSizes");

            // Run products go after their batch rows and before ProductionRuns and
            // EggGraderProducts.
            migrationBuilder.DropTable(
                name: "ProductionRunProducts");

            // Batches go after the three tables that point at them.
            migrationBuilder.DropTable(
                name: "ProductionBatches");

            // Supplies go after their batch rows and before Lots and ProductionRuns.
            migrationBuilder.DropTable(
                name: "ProductionRunSupplies");

            // Packagings go after their lines.
            migrationBuilder.DropTable(
                name: "ProductPackagings");

            // Terminals go after leases and printers.
            migrationBuilder.DropTable(
                name: "Terminals");

            // Screens go after template screens and before TerminalTypes.
            migrationBuilder.DropTable(
                name: "TerminalScreens");

            // This table goes after HandlingUnits, PackSpecLevels and the product mappings.
            migrationBuilder.DropTable(
                name: "HandlingUnitTypes");

            // Pack specs go after every table that points at them.
            migrationBuilder.DropTable(
                name: "PackSpecs");

            // Documents go after lines, leases and batch links. The link from the table to itself
            // drops with it.
            migrationBuilder.DropTable(
                name: "Documents");

            // This table goes after its mappings and ProductionRunProducts.
            migrationBuilder.DropTable(
                name: "EggGraderProducts");

            // States go after batches and run products.
            migrationBuilder.DropTable(
                name: "ProductionStates");

            // Lots go after every table that points at them.
            migrationBuilder.DropTable(
                name: "Lots");

            // This table goes after ProductionRunSupplies.
            migrationBuilder.DropTable(
                name: "ProductionRunSupplyStatuses");

            // Runs go after batches, run products and supplies.
            migrationBuilder.DropTable(
                name: "ProductionRuns");

            // This table goes after ProductPackagings.
            migrationBuilder.DropTable(
                name: "ProductPackagingTypes");

            // This table goes after Terminals.
            migrationBuilder.DropTable(
                name: "TerminalStates");

            // Templates go after Terminals and template screens.
            migrationBuilder.DropTable(
                name: "TerminalTemplates");

            // Carriers go after Documents.
            migrationBuilder.DropTable(
                name: "Carriers");

            // Customers go after Documents.
            migrationBuilder.DropTable(
                name: "Customers");

            // Statuses go after Documents and the mappings.
            migrationBuilder.DropTable(
                name: "DocumentStatuses");

            // Drivers go after Documents and before Employees and Vehicles.
            migrationBuilder.DropTable(
                name: "Drivers");

            // Locations go after every table that points at them.
            migrationBuilder.DropTable(
                name: "Locations");

            // Series go after Documents and before DocumentTypes.
            migrationBuilder.DropTable(
                name: "Series");

            // Lot types go after Lots.
            migrationBuilder.DropTable(
                name: "LotTypes");

            // Products go after every table that points at them.
            migrationBuilder.DropTable(
                name: "Products");

            // Suppliers go after every table that points at them.
            migrationBuilder.DropTable(
                name: "Suppliers");

            // This table goes after ProductionRuns.
            migrationBuilder.DropTable(
                name: "ProductionRunStatuses");

            // Terminal types go after terminals, screens and templates.
            migrationBuilder.DropTable(
                name: "TerminalTypes");

            // Employees go after Users and Drivers.
            migrationBuilder.DropTable(
                name: "Employees");

            // Vehicles go after Drivers and Documents.
            migrationBuilder.DropTable(
                name: "Vehicles");

            // Graders go after every table that points at them.
            migrationBuilder.DropTable(
                name: "EggGraders");

            // Location types go after Locations.
            migrationBuilder.DropTable(
                name: "LocationTypes");

            // Document types go after Series, Documents and the mappings.
            migrationBuilder.DropTable(
                name: "DocumentTypes");

            // Activity statuses go after Users and Products.
            migrationBuilder.DropTable(
                name: "ActivityStatuses");

            // Product types go after Products and SupplierProductTypes.
            migrationBuilder.DropTable(
                name: "ProductTypes");

            // No table created here points at StockTrackingTypes.
            migrationBuilder.DropTable(
                name: "StockTrackingTypes");

            // UOMs go after everything that names a unit.
            migrationBuilder.DropTable(
                name: "UOMs");

            // Countries go after Addresses, Companies, Customers and Suppliers.
            migrationBuilder.DropTable(
                name: "Countries");

            // Grader types go after EggGraders.
            migrationBuilder.DropTable(
                name: "EggGraderTypes");

            // Categories go last, after UOMs.
            migrationBuilder.DropTable(
                name: "UOMCategories");
        }
    }
}
#pragma warning restore CA1814 // Prefer jagged arrays over multidimensional
