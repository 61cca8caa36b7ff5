using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Shared.Data.Databases.Type;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250506154412_AddPackingMaterialTransportTerminalScreen")]
    /// <inheritdoc />
    public partial class AddPackingMaterialTransportTerminalScreen : Migration
    {
    }
}
