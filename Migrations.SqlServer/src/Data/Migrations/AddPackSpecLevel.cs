/*
 * Defines an Entity Framework Core migration against AppDbContext that adds the
 * PackExitLevelSetting table and rewrites fixed-Id rows in several other tables. Up creates the
 * table, then issues one UPDATE per row, keyed by its Id. Each UPDATE sets CreatedDate, and the
 * BatGroupStatus and PackStatus rows also get PackId and UpdatedDate. Down drops the table and
 * runs UPDATEs on the same rows with different CreatedDate literals and a null PackId. No step
 * reads another's result, so each statement stands on its own, and the [Migration] id places this
 * migration among the others in the assembly.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Shared.Data.DbContexts.AppDbContext))]
    [Migration("20250603141220_AddPackSpecLevel")]
    public partial class AddPackSpecLevel : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is nvarchar(450) because 450 two-byte characters make 900 bytes, the SQL Server
            // limit for a clustered index key, which the primary key below uses by default. The
            // two spec-id columns are plain strings of up to 2048 characters whose format the
            // database does not check. Every column except Id accepts null, so a row can be
            // inserted with only an Id.
            migrationBuilder.CreateTable(
                name: "PackExitLevelSetting",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    MasterSpecIds = table.Column<string>(type: "nvarchar(2048)", maxLength: 2048, nullable: true),
                    JuggernautSpecIds = table.Column<string>(type: "nvarchar(2048)", maxLength: 2048, nullable: true),
                    ReservedStatus = table.Column<short>(type: "smallint", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UpdatedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CreatedBy = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: true),
                    UpdatedBy = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: true)
                },
                constraints: table =>
                {
                    // The primary key on Id is the only constraint declared, with no foreign keys
                    // or extra indexes, so Down can drop the table without first removing anything
                    // created here.
                    table.PrimaryKey("PK_PackExitLevelSetting", x => x.Id);
                });

            // Each UpdateData emits one UPDATE that matches Id against the literal key and writes
            // the listed columns with the values in the same order. CreatedDate is built as whole
            // milliseconds plus ticks: 30 ms plus 8330 ticks of 100 ns gives 30.833 ms past the
            // second. datetime2 at its default precision of seven fractional digits holds that
            // exactly.
            migrationBuilder.UpdateData(
                table: "BatGroupStatus",
                keyColumn: "Id",
                keyValue: "11111111-1111-1111-1111-111111111111",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 6, 3, 14, 12, 19, 30, DateTimeKind.Utc).AddTicks(8330), "aabbccdd-1111-2222-2222-888800000001", null });

            // Same PackId as the row above, so two BatGroupStatus rows share one value.
            // UpdatedDate is written explicitly as null rather than left untouched.
            migrationBuilder.UpdateData(
                table: "BatGroupStatus",
                keyColumn: "Id",
                keyValue: "22222222-2222-2222-2222-222222222222",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 6, 3, 14, 12, 19, 30, DateTimeKind.Utc).AddTicks(8330), "aabbccdd-1111-2222-2222-888800000001", null });

            migrationBuilder.UpdateData(
                table: "BatGroupStatus",
                keyColumn: "Id",
                keyValue: "33333333-3333-3333-3333-333333333333",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 6, 3, 14, 12, 19, 30, DateTimeKind.Utc).AddTicks(8330), "aabbccdd-1111-2222-2222-888800000002", null });

            // This row and the next share a PackId, while the row above has its own. That gives a
            // two-one-two split of the five BatGroupStatus rows across three PackId values.
            migrationBuilder.UpdateData(
                table: "BatGroupStatus",
                keyColumn: "Id",
                keyValue: "44444444-4444-4444-4444-444444444444",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 6, 3, 14, 12, 19, 30, DateTimeKind.Utc).AddTicks(8330), "aabbccdd-1111-2222-2222-888800000003", null });

            // The tick offset is 8340 rather than 8330, so this CreatedDate is ten ticks, or one
            // microsecond, later than the other four. Each row carries its own literal.
            migrationBuilder.UpdateData(
                table: "BatGroupStatus",
                keyColumn: "Id",
                keyValue: "55555555-5555-5555-5555-555555555555",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 6, 3, 14, 12, 19, 30, DateTimeKind.Utc).AddTicks(8340), "aabbccdd-1111-2222-2222-888800000003", null });

            // From here through RolePermission only CreatedDate is written, using the
            // single-column overload. Other columns on these rows keep whatever they held.
            migrationBuilder.UpdateData(
                table: "BetWalletStatus",
                keyColumn: "Id",
                keyValue: "b1b2b3b4-0000-0000-0000-000000000001",
                column: "CreatedDate",
                value: new DateTime(2025, 6, 3, 14, 12, 19, 20, DateTimeKind.Utc).AddTicks(7490));

            migrationBuilder.UpdateData(
                table: "Country",
                keyColumn: "Id",
                keyValue: "1a1a1a1a-aaaa-bbbb-cccc-111111111111",
                column: "CreatedDate",
                value: new DateTime(2025, 6, 3, 14, 12, 19, 20, DateTimeKind.Utc).AddTicks(5200));

            migrationBuilder.UpdateData(
                table: "DomainStatus",
                keyColumn: "Id",
                keyValue: "c1c2c3c4-0000-0000-0000-000000000001",
                column: "CreatedDate",
                value: new DateTime(2025, 6, 3, 14, 12, 19, 20, DateTimeKind.Utc).AddTicks(4410));

            // Each PackStatus row gets a different PackId. These are the same three values handed
            // out to BatGroupStatus above, one per row.
            migrationBuilder.UpdateData(
                table: "PackStatus",
                keyColumn: "Id",
                keyValue: "77777777-7777-7777-7777-777777777777",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 6, 3, 14, 12, 19, 30, DateTimeKind.Utc).AddTicks(8360), "aabbccdd-1111-2222-2222-888800000001", null });

            migrationBuilder.UpdateData(
                table: "PackStatus",
                keyColumn: "Id",
                keyValue: "88888888-8888-8888-8888-888888888888",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 6, 3, 14, 12, 19, 30, DateTimeKind.Utc).AddTicks(8360), "aabbccdd-1111-2222-2222-888800000002", null });

            migrationBuilder.UpdateData(
                table: "PackStatus",
                keyColumn: "Id",
                keyValue: "99999999-9999-9999-9999-999999999999",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 6, 3, 14, 12, 19, 30, DateTimeKind.Utc).AddTicks(8370), "aabbccdd-1111-2222-2222-888800000003", null });

            // datetime2 stores only the date and time, not DateTimeKind. The Utc marker on these
            // literals is therefore not kept in the column, and code that reads the row back must
            // supply a kind itself if it needs one.
            migrationBuilder.UpdateData(
                table: "PlayerStatus",
                keyColumn: "Id",
                keyValue: "f1f2f3f4-0000-0000-0000-000000000001",
                column: "CreatedDate",
                value: new DateTime(2025, 6, 3, 14, 12, 19, 20, DateTimeKind.Utc).AddTicks(6420));

            // This value is 21 ms plus 3900 ticks, that is 21.390 ms past the second. Nothing in
            // the code ties these CreatedDate literals to one another.
            migrationBuilder.UpdateData(
                table: "RolePermission",
                keyColumn: "Id",
                keyValue: "11111111-2222-3333-4444-555555555555",
                column: "CreatedDate",
                value: new DateTime(2025, 6, 3, 14, 12, 19, 21, DateTimeKind.Utc).AddTicks(3900));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every PackExitLevelSetting row with it. The UPDATEs that
            // follow don't touch this table, so their order relative to the drop doesn't matter.
            migrationBuilder.DropTable(
                name: "PackExitLevelSetting");

            // Down writes null to PackId on every row that Up gave a PackId. Running Up then Down
            // therefore leaves PackId null on these rows, whatever it held before Up. UpdatedDate
            // is set to null in both directions.
            migrationBuilder.UpdateData(
                table: "BatGroupStatus",
                keyColumn: "Id",
                keyValue: "11111111-1111-1111-1111-111111111111",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 4, 21, 2, 50, 22, 241, DateTimeKind.Utc).AddTicks(1520), null, null });

            migrationBuilder.UpdateData(
                table: "BatGroupStatus",
                keyColumn: "Id",
                keyValue: "22222222-2222-2222-2222-222222222222",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 4, 21, 2, 50, 22, 241, DateTimeKind.Utc).AddTicks(1520), null, null });

            migrationBuilder.UpdateData(
                table: "BatGroupStatus",
                keyColumn: "Id",
                keyValue: "33333333-3333-3333-3333-333333333333",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 4, 21, 2, 50, 22, 241, DateTimeKind.Utc).AddTicks(1520), null, null });

            migrationBuilder.UpdateData(
                table: "BatGroupStatus",
                keyColumn: "Id",
                keyValue: "44444444-4444-4444-4444-444444444444",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 4, 21, 2, 50, 22, 241, DateTimeKind.Utc).AddTicks(1520), null, null });

            // The tick offset is 1530 instead of 1520, ten ticks later than the four rows above,
            // matching the per-row literals that Up uses.
            migrationBuilder.UpdateData(
                table: "BatGroupStatus",
                keyColumn: "Id",
                keyValue: "55555555-5555-5555-5555-555555555555",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 4, 21, 2, 50, 22, 241, DateTimeKind.Utc).AddTicks(1530), null, null });

            // As in Up, the remaining tables get only a CreatedDate value. No PackId write is
            // issued for them in either direction.
            migrationBuilder.UpdateData(
                table: "BetWalletStatus",
                keyColumn: "Id",
                keyValue: "b1b2b3b4-0000-0000-0000-000000000001",
                column: "CreatedDate",
                value: new DateTime(2025, 4, 21, 2, 50, 22, 239, DateTimeKind.Utc).AddTicks(5370));

            migrationBuilder.UpdateData(
                table: "Country",
                keyColumn: "Id",
                keyValue: "1a1a1a1a-aaaa-bbbb-cccc-111111111111",
                column: "CreatedDate",
                value: new DateTime(2025, 4, 21, 2, 50, 22, 239, DateTimeKind.Utc).AddTicks(1060));

            migrationBuilder.UpdateData(
                table: "DomainStatus",
                keyColumn: "Id",
                keyValue: "c1c2c3c4-0000-0000-0000-000000000001",
                column: "CreatedDate",
                value: new DateTime(2025, 4, 21, 2, 50, 22, 238, DateTimeKind.Utc).AddTicks(9840));

            // Down uses 1530 ticks for this row and 1540 for the next two, so these CreatedDate
            // values differ slightly from row to row. PackId goes back to null for all three
            // PackStatus rows.
            migrationBuilder.UpdateData(
                table: "PackStatus",
                keyColumn: "Id",
                keyValue: "77777777-7777-7777-7777-777777777777",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 4, 21, 2, 50, 22, 241, DateTimeKind.Utc).AddTicks(1530), null, null });

            migrationBuilder.UpdateData(
                table: "PackStatus",
                keyColumn: "Id",
                keyValue: "88888888-8888-8888-8888-888888888888",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 4, 21, 2, 50, 22, 241, DateTimeKind.Utc).AddTicks(1540), null, null });

            migrationBuilder.UpdateData(
                table: "PackStatus",
                keyColumn: "Id",
                keyValue: "99999999-9999-9999-9999-999999999999",
                columns: new[] { "CreatedDate", "PackId", "UpdatedDate" },
                values: new object[] { new DateTime(2025, 4, 21, 2, 50, 22, 241, DateTimeKind.Utc).AddTicks(1540), null, null });

            migrationBuilder.UpdateData(
                table: "PlayerStatus",
                keyColumn: "Id",
                keyValue: "f1f2f3f4-0000-0000-0000-000000000001",
                column: "CreatedDate",
                value: new DateTime(2025, 4, 21, 2, 50, 22, 238, DateTimeKind.Utc).AddTicks(5270));

            // This is the last write in Down: 238 ms plus 2190 ticks, or 238.219 ms past the
            // second. Like every other UPDATE here, it touches only the row whose Id matches the
            // key literal.
            migrationBuilder.UpdateData(
                table: "RolePermission",
                keyColumn: "Id",
                keyValue: "11111111-2222-3333-4444-555555555555",
                column: "CreatedDate",
                value: new DateTime(2025, 4, 21, 2, 50, 22, 238, DateTimeKind.Utc).AddTicks(2190));
        }
    }
}
