using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class UpdateProductsStockTrackingType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Products created before stock tracking types existed are not tracked.
            migrationBuilder.Sql(@"UPDATE [Products]
SET [StockTrackingTypeId] = (SELECT TOP (1) [Id] FROM [StockTrackingTypes] WHERE [Code] = N'none')
WHERE [StockTrackingTypeId] IS NULL;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Which products had no type before cannot be told, so their type stays.
        }
    }
}
