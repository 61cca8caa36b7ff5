using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250801110920_BackfillDocumentStatusChanges")]
    public partial class BackfillDocumentStatusChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table is created before the backfill that fills it. Each document with a status
            // gets one change with no from-status, dated at its last update and made by its last
            // updater. Deleted documents give changes marked deleted, and documents without a
            // status give none.
            migrationBuilder.CreateTable(
                name: "DocumentStatusChanges",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DocumentId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    FromDocumentStatusId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    DocumentStatusId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    ChangedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    UpdatedByUserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentStatusChanges", x => x.Id);
                    // Restrict means a status or document cannot be deleted while a change refers
                    // to it.
                    table.ForeignKey(
                        name: "FK_DocumentStatusChanges_DocumentStatuses_DocumentStatusId",
                        column: x => x.DocumentStatusId,
                        principalTable: "DocumentStatuses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DocumentStatusChanges_DocumentStatuses_FromDocumentStatusId",
                        column: x => x.FromDocumentStatusId,
                        principalTable: "DocumentStatuses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DocumentStatusChanges_Documents_DocumentId",
                        column: x => x.DocumentId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each foreign key column gets its own index, so lookups by document or by either
            // status avoid a table scan.
            migrationBuilder.CreateIndex(
                name: "IX_DocumentStatusChanges_DocumentId",
                table: "DocumentStatusChanges",
                column: "DocumentId");

            migrationBuilder.CreateIndex(
                name: "IX_DocumentStatusChanges_DocumentStatusId",
                table: "DocumentStatusChanges",
                column: "DocumentStatusId");

            migrationBuilder.CreateIndex(
                name: "IX_DocumentStatusChanges_FromDocumentStatusId",
                table: "DocumentStatusChanges",
                column: "FromDocumentStatusId");

            // One change per existing document, to the status it is in, at its last update.
            migrationBuilder.Sql(@"INSERT INTO [DocumentStatusChanges]
    ([Id], [DocumentId], [FromDocumentStatusId], [DocumentStatusId], [ChangedAt],
     [CreatedByUserId], [UpdatedByUserId], [CreatedAt], [UpdatedAt], [IsDeleted])
SELECT NEWID(), d.[Id], NULL, d.[DocumentStatusId], d.[UpdatedAt],
    d.[UpdatedByUserId], d.[UpdatedByUserId], d.[UpdatedAt], d.[UpdatedAt], d.[IsDeleted]
FROM [Documents] AS d
WHERE d.[DocumentStatusId] IS NOT NULL;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table loses the backfilled rows and every status change recorded since.
            migrationBuilder.DropTable(
                name: "DocumentStatusChanges");
        }
    }
}
