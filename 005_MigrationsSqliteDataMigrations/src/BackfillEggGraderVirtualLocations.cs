using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using SqlKata;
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
}
