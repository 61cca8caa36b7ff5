using Shared.Data.DocumentProcessing;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250801110920_BackfillDocumentStatusChanges")]
    public partial class BackfillDocumentStatusChanges : Migration
    {
        
    }
}
