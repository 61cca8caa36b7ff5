/*
 * Plain settings object holding the API host and port and a terminal id, with strings defaulting
 * to empty.
 */
using Shared.Client.Interfaces;

namespace BarnEntry.Configuration;

public class AppSettings : IClientSettings
{
    public int ApiPort { get; set; }
    public string ApiHost { get; set; } = string.Empty;
    public string TerminalId { get; set; } = string.Empty;
}
