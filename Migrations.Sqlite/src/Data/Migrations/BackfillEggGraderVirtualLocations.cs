using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using SqlKata;
using SqlKata.Compilers;
using SqlKata.Execution;

namespace Migrations.Sqlite.Data.Migrations;

[DbContext(typeof(Shared.Data.DbContexts.AppDbContext))]
[Migration("20251006154118_BackfillEggGraderVirtualLocations")]
public partial class BackfillEggGraderVirtualLocations : Migration
{
    /// <summary>
    /// EF Core creates migrations by reflection, so this class needs a public parameterless
    /// constructor.
    /// </summary>
    public BackfillEggGraderVirtualLocations()
    {
    }

    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Every egg grader that no location points at gets one virtual location with its code
        // and name. The bound values are constants of this migration, written into the SQL.
        var graders = new Query("EggGraders as g")
            .CrossJoin("LocationTypes as t")
            .Where("t.Code", "virtual")
            .Where("t.IsDeleted", 0)
            .Where("g.IsDeleted", 0)
            .WhereNotExists(new Query("Locations as l").WhereColumns("l.EggGraderId", "=", "g.Id"))
            .SelectRaw(BackfillDocumentStatusChanges.NewGuidSql)
            .Select("g.Code", "g.Name", "t.Id")
            .SelectRaw("0")
            .Select("g.Id")
            .SelectRaw("CURRENT_TIMESTAMP")
            .SelectRaw("CURRENT_TIMESTAMP")
            .SelectRaw("0");
        var insert = new Query("Locations").AsInsert(
            new[] { "Id", "Code", "Name", "LocationTypeId", "ReceivesEggs", "EggGraderId", "CreatedAt", "UpdatedAt", "IsDeleted" },
            graders);

        migrationBuilder.Sql(new SqliteCompiler().Compile(insert).ToString() + ";");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The virtual locations may hold stock by now, so they are kept.
    }
}
