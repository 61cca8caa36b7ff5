/*
 * Entity Framework Core migration that renames the OperationType column of the DocumentTypes table
 * to OperationTypeCode when applied, and renames it back when reverted. The DbContext attribute
 * binds it to AppDbContext, and the Migration attribute's id sets its place in the migration
 * order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250616171500_RenameOperationTypeToOperationTypeCodeInDocumentType")]
    public partial class RenameOperationTypeToOperationTypeCodeInDocumentType : Migration
    {
        public RenameOperationTypeToOperationTypeCodeInDocumentType()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Renaming the column in place keeps each existing row's value, unlike dropping it and
            // adding a new one.
            migrationBuilder.RenameColumn(
                name: "OperationType",
                table: "DocumentTypes",
                newName: "OperationTypeCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirrors Up with the names swapped, so a rollback restores the original column name
            // and its data.
            migrationBuilder.RenameColumn(
                name: "OperationTypeCode",
                table: "DocumentTypes",
                newName: "OperationType");
        }
    }
}
