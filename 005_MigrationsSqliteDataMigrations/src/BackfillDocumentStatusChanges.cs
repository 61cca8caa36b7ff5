#nullable disable

using System.Text.Json;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Shared.Data.DbContexts;
using Shared.Models.DocumentStatusChanges;

namespace Migrations.Sqlite.Data.Migrations;

/// <summary>
/// Migration to backfill existing document status change data into the new DocumentStatusChange table.
/// </summary>
public partial class BackfillDocumentStatusChanges : Migration
{
}
