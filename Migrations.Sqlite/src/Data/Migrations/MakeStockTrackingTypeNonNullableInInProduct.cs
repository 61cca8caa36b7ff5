/*
 * Entity Framework Core migration for Sqlite that makes the products table's stock tracking type
 * column required when applied and nullable again when reverted. Both directions hand the work to
 * the same table-rebuild helper, differing only in the column option passed.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250506113204_MakeStockTrackingTypeNonNullableInInProduct")]
    public partial class MakeStockTrackingTypeNonNullableInInProduct : Migration
    {
        /// <summary>
        /// Empty: all work happens in Up and Down, which the migrations runner calls when applying
        /// or reverting.
        /// </summary>
        public MakeStockTrackingTypeNonNullableInInProduct()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Sqlite cannot alter a column: the table is rebuilt with the column NOT NULL.
            ProductsTableRebuild.Rebuild(migrationBuilder, ProductsTableRebuild.StockTrackingTypeColumn.Required);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverts Up through the same rebuild helper, asking for the column to allow NULL
            // again.
            ProductsTableRebuild.Rebuild(migrationBuilder, ProductsTableRebuild.StockTrackingTypeColumn.Nullable);
        }
    }
}
