/*
 * Adds a nullable StockTrackingTypeId column to Products, with its foreign key and index, and
 * removes it again on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250506104512_AddStockTrackingTypeToProduct")]
    public partial class AddStockTrackingTypeToProduct
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Sqlite cannot add a foreign key to a table, but a new column may carry its own.
            migrationBuilder.Sql(@"ALTER TABLE ""Products"" ADD ""StockTrackingTypeId"" TEXT NULL
    CONSTRAINT ""FK_Products_StockTrackingTypes_StockTrackingTypeId"" REFERENCES ""StockTrackingTypes"" (""Id"") ON DELETE RESTRICT;");

            // Existing rows hold NULL in the new column, so the index is built over those nulls.
            migrationBuilder.CreateIndex(
                name: "IX_Products_StockTrackingTypeId",
                table: "Products",
                column: "StockTrackingTypeId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Sqlite cannot drop this column while its foreign key uses it, so rolling back
            // rebuilds Products without it and copies every other column's rows into the new
            // table.
            ProductsTableRebuild.Rebuild(migrationBuilder, ProductsTableRebuild.StockTrackingTypeColumn.Absent);
        }
    }
}
