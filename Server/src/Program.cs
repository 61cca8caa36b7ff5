/*
 * Hosts the server: it picks the database provider from configuration and migrates the database at
 * startup. It then serves the SignalR hub that the clients connect to, the Blazor pages, and a
 * download endpoint for update packages.
 */
using EFCoreSecondLevelCacheInterceptor;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using MudBlazor.Services;
using Server.Components;
using Server.Hubs;
using Server.Services;
using Shared.Client.Services;
using Shared.Common.Enums;
using Shared.Data.DbContexts;
using Shared.DB;
using Shared.Interfaces;
using Shared.Json;
using Shared.Services;
using Velopack;

VelopackApp.Build().Run();

var builder = WebApplication.CreateBuilder(args);
// MudBlazor's styles and scripts are served from the build output in every environment.
builder.WebHost.UseStaticWebAssets();

// Sqlite is the provider when Database:Provider is not set.
var provider = builder.Configuration["Database:Provider"] ?? AppDbContext.SqliteProvider;
var connectionString = builder.Configuration["Database:ConnectionString"]!;
if (provider == AppDbContext.SqliteProvider)
{
    // A relative Sqlite file lands in the content root.
    var sqlite = new SqliteConnectionStringBuilder(connectionString);
    // With a content root of /srv/app, Data Source=server.db becomes /srv/app/server.db; a rooted
    // path is kept as it is.
    sqlite.DataSource = Path.GetFullPath(sqlite.DataSource, builder.Environment.ContentRootPath);
    connectionString = sqlite.ToString();
}

builder.Services.AddSharedDB(provider, connectionString);
builder.Services.AddSingleton<IAppHelperService, ServerAppHelperService>();
builder.Services.AddSingleton<VelopackService>();
builder.Services.AddMemoryCache();
builder.Services.AddSingleton<IEFCacheServiceProvider, EFMemoryCacheServiceProvider>();
// The hub's JSON settings come from the same JsonOptions.Configure that the client uses, so both
// sides serialize payloads alike.
builder.Services.AddSignalR().AddJsonProtocol(options => JsonOptions.Configure(options.PayloadSerializerOptions));
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
builder.Services.AddMudServices();

var app = builder.Build();

using (var scope = app.Services.CreateScope())
{
    await scope.ServiceProvider.GetRequiredService<AppDbContext>().Database.MigrateAsync();
}

// The hub is mapped at ApiClient.HubPath, the same constant the clients build their URL from.
app.MapHub<ApiHub>(ApiClient.HubPath);

// The example page of the dialogs.
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();

// The newest update package of an application, as ApiReleaseService.DownloadApplicationUpdate
// fetches it.
app.MapGet("/api/update/{applicationType}", async (ApplicationType applicationType, VelopackService velopackService, IAppHelperService appHelperService, CancellationToken token) =>
{
    var asset = await velopackService.GetLocalUpdateInfo(applicationType, token);
    var path = asset is null ? null : Path.Join(appHelperService.UpdatesDirectory, applicationType.ToString(), asset.FileName);
    // A missing feed entry and a feed entry whose file is not on disk both return 404. asset is
    // non-null whenever path is, so the null-forgiving access is reached only with an asset.
    return path is not null && File.Exists(path) ? Results.File(path, "application/octet-stream", asset!.FileName) : Results.NotFound();
});

app.Run();

public partial class Program;
