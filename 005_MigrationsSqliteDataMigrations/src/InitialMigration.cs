using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;
#nullable disable
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250328065439_InitialMigration")]
    public partial class InitialMigration : Migration
    {
    }
}
#pragma warning restore CA1814 // Prefer jagged arrays over multidimensional
