/*
 * Adds a non-nullable boolean ReceivesEggs column to the Locations table of the AppDbContext model
 * when applied, and removes it again on rollback.
 */
#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(Shared.Data.DbContexts.AppDbContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20250421140902_AddReceivesEggsToLocation")]
    public partial class AddReceivesEggsToLocation : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // The false default fills rows that already exist, since SQL Server cannot add a NOT
            // NULL bit column to a non-empty table without one.
            migrationBuilder.AddColumn<bool>(
                name: "ReceivesEggs",
                table: "Locations",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every stored flag; applying Up again resets all rows to false.
            migrationBuilder.DropColumn(
                name: "ReceivesEggs",
                table: "Locations");
        }
    }
}
