using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250506111018_UpdateProductsStockTrackingType")]
    public partial class UpdateProductsStockTrackingType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Products created before stock tracking types existed are not tracked.
            migrationBuilder.Sql(@"UPDATE ""Products""
SET ""StockTrackingTypeId"" = (SELECT ""Id"" FROM ""StockTrackingTypes"" WHERE ""Code"" = 'none' LIMIT 1)
WHERE ""StockTrackingTypeId"" IS NULL;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Which products had no type before cannot be told, so their type stays.
        }
    }
}
