namespace Shared.Client.Interfaces;

/// <summary>
/// Where a client finds the server, and the terminal it is.
/// </summary>
public interface IClientSettings
{
    int ApiPort { get; set; }

    string ApiHost { get; set; }

    string TerminalId { get; set; }
}
