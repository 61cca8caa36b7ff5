using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using SqlKata.Execution;
using Shared.Common.Interfaces;
using Shared.Common.Enums;

namespace Migrations.SqlServer.Data.Migrations {
    [DbContext(typeof(Shared.Data.DbContexts.AppDbContext))]
    [Migration("20251107112453_BackfillCodeInDriver")]
    public partial class BackfillCodeInDriver : Migration {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder) {
            // A driver without a code takes the code of its employee...
            migrationBuilder.Sql(@"UPDATE d SET d.[Code] = e.[Code]
FROM [Drivers] AS d
INNER JOIN [Employees] AS e ON e.[Id] = d.[EmployeeId]
WHERE LTRIM(RTRIM(ISNULL(d.[Code], N''))) = N'' AND LTRIM(RTRIM(ISNULL(e.[Code], N''))) <> N'';");

            // ...or, without one, the first eight characters of its id.
            migrationBuilder.Sql(@"UPDATE [Drivers] SET [Code] = UPPER(LEFT(CONVERT(nvarchar(36), [Id]), 8))
WHERE LTRIM(RTRIM(ISNULL([Code], N''))) = N'';");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder) {
            // Which codes were filled here cannot be told afterwards, so they stay.
        }
    }
}
