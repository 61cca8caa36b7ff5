#pragma warning disable 219, 612, 618
#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    using Shared.Data.DbContexts;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    public partial class AddStockTrackingTypeToProduct : Migration
    {
    }
}
