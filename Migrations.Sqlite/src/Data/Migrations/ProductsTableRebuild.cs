using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Sqlite.Data.Migrations;

/// <summary>
/// Rebuilds the Sqlite Products table as it stood before HasQualityControl, with or without its
/// StockTrackingTypeId column. Sqlite cannot change a column, nor drop one that a foreign key
/// uses, and EF Core rebuilds a table only from a migration's target model, which these
/// migrations do not carry. So this does what EF Core's rebuild does: copy the rows into a new
/// table, drop the old one with foreign key checks off, rename the new one, restore the indexes.
/// </summary>
internal static class ProductsTableRebuild
{
    public enum StockTrackingTypeColumn
    {
        Absent,
        Nullable,
        Required
    }

    private const string Columns =
        "\"Id\", \"Name\", \"Description\", \"Code\", \"InternalCode\", \"Sku\", \"Ncm\", \"Ex_Tipi\", \"Uom\", " +
        "\"Price\", \"PromotionPrice\", \"PromotionStartDate\", \"PromotionEndDate\", \"Reference\", \"GTIN\", " +
        "\"ProductTypeId\", \"UOMId\", \"ActivityStatusId\"";

    private const string AuditColumns =
        "\"CreatedByUserId\", \"UpdatedByUserId\", \"CreatedAt\", \"UpdatedAt\", \"IsDeleted\"";

    public static void Rebuild(MigrationBuilder migrationBuilder, StockTrackingTypeColumn stockTrackingType)
    {
        var hasStockTrackingType = stockTrackingType != StockTrackingTypeColumn.Absent;
        var columns = Columns + (hasStockTrackingType ? ", \"StockTrackingTypeId\", " : ", ") + AuditColumns;
        var stockTrackingTypeColumn = hasStockTrackingType
            ? $"\"StockTrackingTypeId\" TEXT {(stockTrackingType == StockTrackingTypeColumn.Required ? "NOT NULL" : "NULL")},\n    "
            : "";
        var stockTrackingTypeForeignKey = hasStockTrackingType
            ? "CONSTRAINT \"FK_Products_StockTrackingTypes_StockTrackingTypeId\" FOREIGN KEY (\"StockTrackingTypeId\") REFERENCES \"StockTrackingTypes\" (\"Id\") ON DELETE RESTRICT,\n    "
            : "";

        migrationBuilder.Sql($"""
            CREATE TABLE "ef_temp_Products" (
                "Id" TEXT NOT NULL CONSTRAINT "PK_Products" PRIMARY KEY,
                "Name" TEXT NOT NULL,
                "Description" TEXT NOT NULL,
                "Code" TEXT NOT NULL,
                "InternalCode" TEXT NULL,
                "Sku" TEXT NULL,
                "Ncm" TEXT NULL,
                "Ex_Tipi" TEXT NULL,
                "Uom" INTEGER NOT NULL,
                "Price" decimal(18,2) NOT NULL,
                "PromotionPrice" decimal(18,2) NULL,
                "PromotionStartDate" TEXT NULL,
                "PromotionEndDate" TEXT NULL,
                "Reference" TEXT NOT NULL,
                "GTIN" TEXT NULL,
                "ProductTypeId" TEXT NULL,
                "UOMId" TEXT NULL,
                "ActivityStatusId" TEXT NULL,
                {stockTrackingTypeColumn}"CreatedByUserId" TEXT NULL,
                "UpdatedByUserId" TEXT NULL,
                "CreatedAt" TEXT NOT NULL,
                "UpdatedAt" TEXT NOT NULL,
                "IsDeleted" INTEGER NOT NULL,
                CONSTRAINT "FK_Products_ActivityStatuses_ActivityStatusId" FOREIGN KEY ("ActivityStatusId") REFERENCES "ActivityStatuses" ("Id") ON DELETE RESTRICT,
                CONSTRAINT "FK_Products_ProductTypes_ProductTypeId" FOREIGN KEY ("ProductTypeId") REFERENCES "ProductTypes" ("Id") ON DELETE RESTRICT,
                {stockTrackingTypeForeignKey}CONSTRAINT "FK_Products_UOMs_UOMId" FOREIGN KEY ("UOMId") REFERENCES "UOMs" ("Id") ON DELETE RESTRICT
            );
            """);
        migrationBuilder.Sql($"INSERT INTO \"ef_temp_Products\" ({columns})\nSELECT {columns}\nFROM \"Products\";");

        // Other tables point at Products: with the checks on, dropping it would fail or delete.
        migrationBuilder.Sql("PRAGMA foreign_keys = 0;", suppressTransaction: true);
        migrationBuilder.Sql("DROP TABLE \"Products\";");
        migrationBuilder.Sql("ALTER TABLE \"ef_temp_Products\" RENAME TO \"Products\";");
        migrationBuilder.Sql("PRAGMA foreign_keys = 1;", suppressTransaction: true);

        migrationBuilder.CreateIndex(
            name: "IX_Products_ActivityStatusId",
            table: "Products",
            column: "ActivityStatusId");

        migrationBuilder.CreateIndex(
            name: "IX_Products_ProductTypeId",
            table: "Products",
            column: "ProductTypeId");

        migrationBuilder.CreateIndex(
            name: "IX_Products_UOMId",
            table: "Products",
            column: "UOMId");

        if (hasStockTrackingType)
        {
            migrationBuilder.CreateIndex(
                name: "IX_Products_StockTrackingTypeId",
                table: "Products",
                column: "StockTrackingTypeId");
        }
    }
}
