#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations;

/// <inheritdoc />
[DbContext(typeof(AppDbContext))]
[Migration("20250603142340_AddPackSpecMaterialTypeToPackSpecMaterial")]
public partial class AddPackSpecMaterialTypeToPackSpecMaterial : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Existing materials are used per unit packed (PackSpecMaterialType.PerUnit = 0).
        migrationBuilder.AddColumn<int>(
            name: "PackSpecMaterialType",
            table: "PackSpecMaterials",
            type: "int",
            nullable: false,
            defaultValue: 0);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping the column loses every material type set since Up. Re-adding it gives all
        // materials 0 again.
        migrationBuilder.DropColumn(
            name: "PackSpecMaterialType",
            table: "PackSpecMaterials");
    }
}
