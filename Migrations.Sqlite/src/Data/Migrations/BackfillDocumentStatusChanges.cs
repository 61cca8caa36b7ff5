#nullable disable

using System.Text.Json;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Shared.Data.DbContexts;

namespace Migrations.Sqlite.Data.Migrations;

/// <summary>
/// Migration to backfill existing document status change data into the new DocumentStatusChange table.
/// </summary>
[DbContext(typeof(AppDbContext))]
[Migration("20250801110920_BackfillDocumentStatusChanges")]
public partial class BackfillDocumentStatusChanges : Migration
{
    /// <summary>
    /// A new random (version 4) Guid in the upper-case text form EF Core stores on Sqlite.
    /// </summary>
    internal const string NewGuidSql =
        "hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-4' || substr(hex(randomblob(2)), 2) || '-' || " +
        "substr('89AB', 1 + (abs(random()) % 4), 1) || substr(hex(randomblob(2)), 2) || '-' || hex(randomblob(6))";

    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The table and its foreign keys are created in the same Up as the backfill below, which
        // copies rows from Documents into it.
        migrationBuilder.CreateTable(
            name: "DocumentStatusChanges",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "TEXT", nullable: false),
                DocumentId = table.Column<Guid>(type: "TEXT", nullable: true),
                FromDocumentStatusId = table.Column<Guid>(type: "TEXT", nullable: true),
                DocumentStatusId = table.Column<Guid>(type: "TEXT", nullable: true),
                ChangedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_DocumentStatusChanges", x => x.Id);
                // Restrict means a status that any change row moves to cannot be deleted.
                table.ForeignKey(
                    name: "FK_DocumentStatusChanges_DocumentStatuses_DocumentStatusId",
                    column: x => x.DocumentStatusId,
                    principalTable: "DocumentStatuses",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Restrict);
                // Backfilled rows leave FromDocumentStatusId null, because Documents keeps only
                // the current status and not the one before it.
                table.ForeignKey(
                    name: "FK_DocumentStatusChanges_DocumentStatuses_FromDocumentStatusId",
                    column: x => x.FromDocumentStatusId,
                    principalTable: "DocumentStatuses",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Restrict);
                // Restrict means a document with recorded changes cannot be deleted before its
                // change rows are.
                table.ForeignKey(
                    name: "FK_DocumentStatusChanges_Documents_DocumentId",
                    column: x => x.DocumentId,
                    principalTable: "Documents",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Restrict);
            });

        // Sqlite does not index a foreign key column by itself. This index serves reading one
        // document's history.
        migrationBuilder.CreateIndex(
            name: "IX_DocumentStatusChanges_DocumentId",
            table: "DocumentStatusChanges",
            column: "DocumentId");

        // This index serves the Restrict check when a target status is deleted.
        migrationBuilder.CreateIndex(
            name: "IX_DocumentStatusChanges_DocumentStatusId",
            table: "DocumentStatusChanges",
            column: "DocumentStatusId");

        // This index serves the Restrict check on FromDocumentStatusId, which is null on every
        // backfilled row.
        migrationBuilder.CreateIndex(
            name: "IX_DocumentStatusChanges_FromDocumentStatusId",
            table: "DocumentStatusChanges",
            column: "FromDocumentStatusId");

        // One change per existing document, to the status it is in, at its last update.
        migrationBuilder.Sql($@"INSERT INTO ""DocumentStatusChanges""
    (""Id"", ""DocumentId"", ""FromDocumentStatusId"", ""DocumentStatusId"", ""ChangedAt"",
     ""CreatedByUserId"", ""UpdatedByUserId"", ""CreatedAt"", ""UpdatedAt"", ""IsDeleted"")
SELECT {NewGuidSql}, d.""Id"", NULL, d.""DocumentStatusId"", d.""UpdatedAt"",
    d.""UpdatedByUserId"", d.""UpdatedByUserId"", d.""UpdatedAt"", d.""UpdatedAt"", d.""IsDeleted""
FROM ""Documents"" AS d
WHERE d.""DocumentStatusId"" IS NOT NULL;");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // This discards every change row, including rows written after the backfill.
        // Documents.DocumentStatusId is not touched, so each document keeps its current status.
        migrationBuilder.DropTable(
            name: "DocumentStatusChanges");
    }
}
