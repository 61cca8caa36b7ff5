using Shared.Interfaces;

namespace Shared.Client.Interfaces;

/// <summary>
/// A connection to the server's hub: the typed proxy of its methods and the receiver of its
/// callbacks.
/// </summary>
public interface IApiClient
{
    IApiHub Hub { get; }

    string Domain { get; }

    int Port { get; }

    Task StartAsync(CancellationToken cancellationToken = default);

    Task StopAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Sends the server's callbacks to client until the returned registration is disposed.
    /// </summary>
    IDisposable Register(IApiHubClient client);
}
