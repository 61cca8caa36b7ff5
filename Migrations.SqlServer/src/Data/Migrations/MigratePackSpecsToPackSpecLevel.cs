using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Shared.Data.DbContexts;
#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250603141721_MigratePackSpecsToPackSpecLevel")]
    public partial class MigratePackSpecsToPackSpecLevel : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A pack spec without levels gets one level per handling unit type that its products
            // are packed in, holding the largest quantity mapped for that type; levels are
            // numbered from 1 by that quantity, the smallest unit first.
            migrationBuilder.Sql(@"INSERT INTO [PackSpecLevels]
    ([Id], [PackSpecId], [Level], [HandlingUnitTypeId], [Quantity], [CreatedAt], [UpdatedAt], [IsDeleted])
SELECT NEWID(), s.[PackSpecId],
    ROW_NUMBER() OVER (PARTITION BY s.[PackSpecId] ORDER BY s.[Quantity], s.[HandlingUnitTypeId]),
    s.[HandlingUnitTypeId], s.[Quantity], SYSUTCDATETIME(), SYSUTCDATETIME(), 0
FROM (
    SELECT p.[PackSpecId], m.[HandlingUnitTypeId], MAX(m.[Quantity]) AS [Quantity]
    FROM [PackSpecProducts] AS p
    INNER JOIN [PackSpecs] AS ps ON ps.[Id] = p.[PackSpecId]
    INNER JOIN [ProductHandlingUnitTypeMappings] AS m ON m.[ProductId] = p.[ProductId]
    WHERE ps.[IsDeleted] = 0 AND p.[IsDeleted] = 0 AND m.[IsDeleted] = 0
        AND m.[HandlingUnitTypeId] IS NOT NULL
        AND NOT EXISTS (SELECT 1 FROM [PackSpecLevels] AS l WHERE l.[PackSpecId] = p.[PackSpecId])
    GROUP BY p.[PackSpecId], m.[HandlingUnitTypeId]
) AS s;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The levels may have been edited since, so they stay.
        }
    }
}
