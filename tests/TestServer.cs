/*
 * Runs the server program on Kestrel in this process against a migrated temporary Sqlite database
 * and a temporary updates folder, and reads back the bound port. ConnectAsync tracks each client
 * so DisposeAsync closes them before the host stops and the temporary files go.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Shared.Client.Interfaces;
using Shared.Client.Services;

namespace Tests;

/// <summary>
/// The server program on Kestrel in this process, on a free port, over a temporary Sqlite file
/// and a temporary updates folder.
/// </summary>
public sealed class TestServer : IAsyncDisposable
{
    private readonly WebApplicationFactory<Program> _factory;
    private readonly List<ApiClient> _clients = [];

    public TestDatabase Database { get; } = new();

    public string UpdatesDirectory { get; } = Directory.CreateTempSubdirectory("enterprise-updates-").FullName;

    public int Port { get; }

    public TestServer()
    {
        // Port 0 lets the OS choose a free port; Database and UpdatesDirectory come from field
        // initializers, which run before this body.
        _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
            .UseSetting("Urls", "http://127.0.0.1:0")
            .UseSetting("Database:ConnectionString", Database.ConnectionString)
            .UseSetting("Updates:Directory", UpdatesDirectory));
        _factory.UseKestrel();
        _factory.StartServer();

        // The real address exists only after StartServer binds, so the port is read from the
        // server's address feature.
        var address = _factory.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        Port = new Uri(address).Port;
    }

    public IServiceProvider Services => _factory.Services;

    /// <summary>
    /// A started connection to the hub, as the given terminal when there is one.
    /// </summary>
    public async Task<ApiClient> ConnectAsync(Guid? terminalId = null)
    {
        var client = new ApiClient(new ClientSettings { ApiHost = "127.0.0.1", ApiPort = Port, TerminalId = terminalId?.ToString() ?? "" });
        await client.StartAsync();
        _clients.Add(client);
        return client;
    }

    public async ValueTask DisposeAsync()
    {
        // Clients are disposed while the server still runs; the database file is deleted only
        // after the host stops.
        foreach (var client in _clients)
            await client.DisposeAsync();
        await _factory.DisposeAsync();
        Database.Dispose();
        Directory.Delete(UpdatesDirectory, true);
    }

    private sealed class ClientSettings : IClientSettings
    {
        public int ApiPort { get; set; }
        public string ApiHost { get; set; } = "";
        public string TerminalId { get; set; } = "";
    }
}
