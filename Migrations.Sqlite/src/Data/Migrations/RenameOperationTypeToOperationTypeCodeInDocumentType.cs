/*
 * Renames the OperationType column of the DocumentTypes table to OperationTypeCode in the SQLite
 * schema of AppDbContext, and renames it back when rolled back.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Shared.Data.DbContexts;

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250616171436_RenameOperationTypeToOperationTypeCodeInDocumentType")]
    public partial class RenameOperationTypeToOperationTypeCodeInDocumentType : Migration
    {
        /// <summary>
        /// EF Core creates migrations through a parameterless constructor.
        /// </summary>
        public RenameOperationTypeToOperationTypeCodeInDocumentType()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps the values already stored in the column, unlike dropping it and
            // adding a new one.
            migrationBuilder.RenameColumn(
                name: "OperationType",
                table: "DocumentTypes",
                newName: "OperationTypeCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up exactly, so applying and then reverting leaves the column name as it
            // was.
            migrationBuilder.RenameColumn(
                name: "OperationTypeCode",
                table: "DocumentTypes",
                newName: "OperationType");
        }
    }
}
