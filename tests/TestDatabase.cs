using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.DB.Repositories;

namespace Tests;

/// <summary>
/// A temporary Sqlite file that the migration chain brought from empty to the current model.
/// </summary>
public sealed class TestDatabase : IDisposable
{
    public string FilePath { get; } = Path.Combine(Path.GetTempPath(), $"enterprise-test-{Guid.NewGuid():N}.db");

    private readonly bool _foreignKeys;

    public TestDatabase(bool foreignKeys = true)
    {
        _foreignKeys = foreignKeys;
        using var context = CreateContext();
        context.Database.Migrate();
    }

    public string ConnectionString => $"Data Source={FilePath};Pooling=False;Foreign Keys={_foreignKeys}";

    public AppDbContext CreateContext()
    {
        var builder = new DbContextOptionsBuilder<AppDbContext>();
        AppDbContext.Configure(builder, AppDbContext.SqliteProvider, ConnectionString);
        return new AppDbContext(builder.Options);
    }

    public Repository<T> Repository<T>() where T : BaseDbEntity => new(CreateContext());

    /// <summary>
    /// The id of the seeded reference row of type T with the given code.
    /// </summary>
    public Guid Seeded<T>(Func<T, string> code, string value) where T : BaseDbEntity
    {
        using var context = CreateContext();
        return context.Set<T>().AsEnumerable().Single(e => code(e) == value).Id!.Value;
    }

    /// <summary>
    /// An active product of the seeded type, counted in units.
    /// </summary>
    public Task<Product> AddProductAsync(string reference, string productTypeCode = "egg") => Repository<Product>().AddAsync(new Product
    {
        Reference = reference, Name = reference, Description = reference, Code = reference,
        ProductTypeId = Seeded<ProductType>(t => t.Code, productTypeCode),
        UOMId = Seeded<UOM>(u => u.Code, "un"),
        ActivityStatusId = Seeded<ActivityStatus>(s => s.Code, ActivityStatus.ActiveCode),
        StockTrackingTypeId = Seeded<StockTrackingType>(t => t.Code, "none")
    });

    public void Dispose()
    {
        SqliteConnection.ClearAllPools();
        File.Delete(FilePath);
    }
}
