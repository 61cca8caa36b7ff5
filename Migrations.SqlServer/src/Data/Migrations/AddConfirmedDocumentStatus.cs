using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250721093045_AddConfirmedDocumentStatus")]
    public partial class AddConfirmedDocumentStatus : Migration
    {
        // The id the Sqlite chain seeds for the same status, so both databases agree.
        private const string ConfirmedId = "424ac765-988b-5fcb-9155-03f11714f42b";

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The guard is on Code, not Id. A rerun, or a status already added under another id,
            // inserts nothing.
            migrationBuilder.Sql($@"IF NOT EXISTS (SELECT 1 FROM [DocumentStatuses] WHERE [Code] = N'confirmed')
    INSERT INTO [DocumentStatuses] ([Id], [Code], [Name], [CreatedAt], [UpdatedAt], [IsDeleted])
    VALUES ('{ConfirmedId}', N'confirmed', N'Confirmado', SYSUTCDATETIME(), SYSUTCDATETIME(), 0);");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down deletes by id only, so a confirmed status that was seeded under another id
            // stays.
            migrationBuilder.Sql($"DELETE FROM [DocumentStatuses] WHERE [Id] = '{ConfirmedId}';");
        }
    }
}
