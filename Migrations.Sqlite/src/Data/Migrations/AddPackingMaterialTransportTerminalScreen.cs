using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250506154412_AddPackingMaterialTransportTerminalScreen")]
    /// <inheritdoc />
    public partial class AddPackingMaterialTransportTerminalScreen : Migration
    {
        /// <summary>
        /// The Id is fixed so that Down deletes exactly the row Up inserted. If a row already holds
        /// this Id, the insert fails on the primary key.
        /// </summary>
        private static readonly Guid ScreenId = new Guid("3c0f6f0e-5d0b-4a57-9a4f-2f4a8c7e1b60");

        // The grading terminal type seeded by InitialMigration.
        private static readonly Guid GradingTerminalTypeId = new Guid("12e62c06-8c3e-598c-86f4-44039c1c8463");

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The time is fixed rather than taken from the clock, so every database and every
            // generated script gets identical values.
            var now = new DateTime(2025, 5, 6, 15, 44, 12, DateTimeKind.Utc);
            // The row points at the grading terminal type, which must already exist. Otherwise the
            // foreign key to TerminalTypes rejects the insert.
            migrationBuilder.InsertData(
                table: "TerminalScreens",
                columns: new[] { "Id", "Code", "Name", "TerminalTypeId", "CreatedAt", "UpdatedAt", "IsDeleted" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER" },
                values: new object[] { ScreenId, "packingmaterialtransport", "Transporte de material de embalagem", GradingTerminalTypeId, now, now, false });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // A TerminalTemplateScreens row that still points at this screen blocks the delete
            // through its Restrict foreign key.
            migrationBuilder.DeleteData(
                table: "TerminalScreens",
                keyColumn: "Id",
                keyColumnType: "TEXT",
                keyValue: ScreenId);
        }
    }
}
