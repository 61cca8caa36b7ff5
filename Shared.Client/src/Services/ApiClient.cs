/*
 * Builds one SignalR hub connection from the client settings in the constructor and exposes it
 * through a typed IApiHub proxy. The connection has to be started with StartAsync before any hub
 * calls, and Register attaches the receiver for the server's callbacks.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Shared.Client.Interfaces;
using Shared.Client.Proxies;
using Shared.Interfaces;
using Shared.Json;

namespace Shared.Client.Services;

/// <summary>
/// The SignalR connection to the server's hub at http://{ApiHost}:{ApiPort}/hubs/api; a terminal
/// tells who it is by the TerminalId query. It reconnects on its own after a drop.
/// </summary>
public class ApiClient : IApiClient, IAsyncDisposable
{
    public const string HubPath = "/hubs/api";

    private readonly HubConnection _connection;

    public IApiHub Hub { get; }

    public string Domain { get; }

    public int Port { get; }

    public ApiClient(IClientSettings settings)
    {
        Domain = settings.ApiHost;
        Port = settings.ApiPort;

        var url = $"http://{Domain}:{Port}{HubPath}";
        if (!string.IsNullOrWhiteSpace(settings.TerminalId))
            url += $"?TerminalId={Uri.EscapeDataString(settings.TerminalId)}";

        // Payload JSON uses JsonOptions.Configure, the same settings that the server's hub is
        // given.
        _connection = new HubConnectionBuilder()
            .WithUrl(url)
            .WithAutomaticReconnect()
            .AddJsonProtocol(options => JsonOptions.Configure(options.PayloadSerializerOptions))
            .Build();

        Hub = _connection.CreateHubProxy<IApiHub>();
    }

    public Task StartAsync(CancellationToken cancellationToken = default) => _connection.StartAsync(cancellationToken);

    public Task StopAsync(CancellationToken cancellationToken = default) => _connection.StopAsync(cancellationToken);

    public IDisposable Register(IApiHubClient client) => _connection.Register<IApiHubClientAutoGen>(client);

    public ValueTask DisposeAsync() => _connection.DisposeAsync();
}
