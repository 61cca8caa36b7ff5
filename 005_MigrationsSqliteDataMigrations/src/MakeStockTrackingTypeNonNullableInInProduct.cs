using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    public partial class MakeStockTrackingTypeNonNullableInInProduct : Migration
    {
        /// <summary>
        /// EF Core's migration tooling creates migrations by reflection, which needs this
        /// parameterless constructor.
        /// </summary>
        public MakeStockTrackingTypeNonNullableInInProduct()
        {
        }
    }
}
