/*
 * Starts the barn terminal: it loads its settings and registers the local Sqlite mirror, the hub
 * client, the printer and the managers. It then migrates the database, connects to the server and
 * fills the mirror before the host starts running.
 */
using BarnEntry.Configuration;
using BarnEntry.Hubs;
using BarnEntry.Managers;
using BarnEntry.Services;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Printing;
using Shared.Client.Interfaces;
using Shared.Client.Services;
using Shared.Data.DbContexts;
using Shared.DB;
using Shared.Interfaces;
using Velopack;

// Velopack's hooks run before anything else, so install and update invocations are handled before
// the host is built.
VelopackApp.Build().Run();

var appHelperService = new TerminalAppHelperService();
var settings = new SettingsManager(appHelperService).LoadSettings();

var builder = Host.CreateApplicationBuilder(args);
builder.Logging.AddFilter("Microsoft.EntityFrameworkCore", LogLevel.Warning);
// The local mirror holds only part of the server's tables, so it keeps no foreign keys.
builder.Services.AddSharedDB(AppDbContext.SqliteProvider, $"Data Source={Path.Combine(appHelperService.PermanentDirectory, "barnentry.db")};Foreign Keys=False");
builder.Services.AddSingleton<IAppHelperService>(appHelperService);
builder.Services.AddSingleton<IClientSettings>(settings);
builder.Services.AddSingleton<IApiClient, ApiClient>();
builder.Services.AddSingleton(new FolderPrinter(Path.Combine(appHelperService.PermanentDirectory, "print-jobs")));
builder.Services.AddSingleton<DBSyncManager>();
builder.Services.AddSingleton<PrintManager>();
builder.Services.AddSingleton<ApiHubClient>();

using var host = builder.Build();

using (var scope = host.Services.CreateScope())
{
    // Migrating before the connection opens means the sync below writes to an up-to-date schema.
    await scope.ServiceProvider.GetRequiredService<AppDbContext>().Database.MigrateAsync();
}

var apiClient = host.Services.GetRequiredService<IApiClient>();
await apiClient.StartAsync();
apiClient.Register(host.Services.GetRequiredService<ApiHubClient>());
// The connection has to be started before this first full sync uses the hub. If the sync throws,
// RunAsync is never reached.
await host.Services.GetRequiredService<DBSyncManager>().SyncAll();

await host.RunAsync();
