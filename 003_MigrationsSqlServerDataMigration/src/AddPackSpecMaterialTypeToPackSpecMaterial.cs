#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Data.Context;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations;

/// <inheritdoc />
public partial class AddPackSpecMaterialTypeToPackSpecMaterial : Migration
{
}
