/*
 * Brings each local table up to date from the server's hub: SyncAll runs the per-table syncs one
 * after another in a fixed order. Each sync opens its own DI scope, asks its local store for the
 * newest UpdatedAt it holds, fetches from the hub what changed since then, and hands that batch to
 * the store's SyncManyAsync. Most tables go through the generic SyncAsync; the company row and
 * report files take their own paths. An exception from any sync ends SyncAll, and the later tables
 * are not synced that time.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Reporting.Interfaces;
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Interfaces;

namespace BarnEntry.Managers;

/// <summary>
/// Keeps the terminal's local tables a mirror of the server's: each sync reads what changed on the
/// server since the local table was last written, deleted rows included, and writes it with the
/// server's ids and times.
/// </summary>
public class DBSyncManager
{
    private readonly IApiClient _apiClient;
    /// <summary>
    /// The manager is registered as a singleton, so it takes a scope factory and resolves its
    /// stores from a fresh scope for each sync, disposing them when that sync ends.
    /// </summary>
    private readonly IServiceScopeFactory _scopeFactory;
    private readonly ILogger<DBSyncManager> _logger;

    public DBSyncManager(IApiClient apiClient, IServiceScopeFactory scopeFactory, ILogger<DBSyncManager> logger)
    {
        _apiClient = apiClient;
        _scopeFactory = scopeFactory;
        _logger = logger;
    }

    private IApiHub Hub => _apiClient.Hub;

    public async Task SyncAll()
    {
        // Each call is awaited before the next starts, so the syncs never run at the same time; a
        // throw from any of them skips every call after it.
        await SyncCompany();
        await SyncEmployees();
        await SyncVehicles();
        await SyncDrivers();
        await SyncHandlingUnitTypes();
        await SyncLocationTypes();
        await SyncLocations();
        await SyncUOMs();
        await SyncProducts();
        await SyncProductHandlingUnitTypeMappings();
        await SyncPackSpecProducts();
        await SyncReportFiles();
        await SyncSeries();
        await SyncTerminalTemplates();
        await SyncTerminalTemplateScreens();
        await SyncTerminals();
        await SyncUsers();
    }

    public async Task SyncCompany()
    {
        // The company is fetched whole on every sync because the lambda ignores the since date. A
        // null from the server becomes an empty batch, so SyncManyAsync is still called but has
        // nothing to write.
        var company = await Hub.Company_GetAsync();
        await SyncAsync<Company>("company", _ => Task.FromResult(company is null ? new List<Company>() : [company]));
    }

    public Task SyncDrivers() => SyncAsync<Driver>("drivers", since => Hub.Driver_GetUpdatedSinceAsync(since, null, true));

    public Task SyncEmployees() => SyncAsync<Employee>("employees", since => Hub.Employee_GetUpdatedSinceAsync(since, null, true));

    public Task SyncHandlingUnitTypes() => SyncAsync<HandlingUnitType>("handling unit types", since => Hub.HandlingUnitType_GetUpdatedSinceAsync(since, null, true));

    public Task SyncLocationTypes() => SyncAsync<LocationType>("location types", since => Hub.LocationType_GetUpdatedSinceAsync(since, null, true));

    public Task SyncLocations() => SyncAsync<Location>("locations", since => Hub.Location_GetUpdatedSinceAsync(since, null, true));

    public Task SyncProducts() => SyncAsync<Product>("products", since => Hub.Product_GetUpdatedSinceAsync(since, null, true));

    public Task SyncProductHandlingUnitTypeMappings() => SyncAsync<ProductHandlingUnitTypeMapping>("product handling unit type mappings", since => Hub.ProductHandlingUnitTypeMapping_GetUpdatedSinceAsync(since, null, true));

    /// <summary>
    /// The server has no changes-since query for these, so every row is read and written.
    /// </summary>
    public Task SyncPackSpecProducts() => SyncAsync<PackSpecProduct>("pack spec products", _ => Hub.PackSpecProduct_GetAllAsync(null, true));

    public Task SyncSeries() => SyncAsync<Series>("series", since => Hub.Series_GetUpdatedSinceAsync(since, null, true));

    public Task SyncTerminals() => SyncAsync<Terminal>("terminals", since => Hub.Terminal_GetUpdatedSinceAsync(since, null, true));

    public Task SyncTerminalTemplates() => SyncAsync<TerminalTemplate>("terminal templates", since => Hub.TerminalTemplate_GetUpdatedSinceAsync(since, null, true));

    /// <summary>
    /// The server has no changes-since query for these, so every row is read and written.
    /// </summary>
    public Task SyncTerminalTemplateScreens() => SyncAsync<TerminalTemplateScreen>("terminal template screens", _ => Hub.TerminalTemplateScreen_GetAllAsync(null, true));

    public Task SyncUOMs() => SyncAsync<UOM>("units of measure", since => Hub.UOM_GetUpdatedSinceAsync(since, null, true));

    public Task SyncUsers() => SyncAsync<User>("users", since => Hub.User_GetUpdatedSinceAsync(since, null, true));

    public Task SyncVehicles() => SyncAsync<Vehicle>("vehicles", since => Hub.Vehicle_GetUpdatedSinceAsync(since, null, true));

    /// <summary>
    /// Report files come with their content; the server's changes since include deleted files.
    /// </summary>
    public async Task SyncReportFiles()
    {
        using var scope = _scopeFactory.CreateScope();
        var reportFiles = scope.ServiceProvider.GetRequiredService<IReportFileService>();
        // This follows the same high-water-mark rule as SyncAsync, but reads from the report file
        // service, which also stores the file content.
        var since = await reportFiles.GetLastUpdatedAt() ?? DateTime.MinValue;
        var changed = await Hub.ReportFile_GetUpdatedSinceAsync(since, true);
        await reportFiles.SyncManyAsync(changed);
        _logger.LogInformation("Synced {Count} report files", changed.Count);
    }

    /// <summary>
    /// This is the shared body of the table syncs: changedSince receives the local high-water mark
    /// and returns the server rows to store.
    /// </summary>
    private async Task SyncAsync<T>(string name, Func<DateTime, Task<List<T>>> changedSince) where T : BaseDbEntity
    {
        using var scope = _scopeFactory.CreateScope();
        var repository = scope.ServiceProvider.GetRequiredService<IRepository<T>>();
        // An empty table has no last update, so DateTime.MinValue asks the server for every row.
        // For example, if the newest stored row was updated at 10:00, the next sync passes 10:00.
        var since = await repository.GetLastUpdatedAtAsync() ?? DateTime.MinValue;
        var changed = await changedSince(since);
        await repository.SyncManyAsync(changed);
        // The count is of rows received from the server, not of rows that differed locally.
        _logger.LogInformation("Synced {Count} {Name}", changed.Count, name);
    }
}
