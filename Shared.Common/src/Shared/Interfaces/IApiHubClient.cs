namespace Shared.Interfaces;

/// <summary>
/// A client of the hub, as the server sees it: every callback of IApiHubClientAutoGen.
/// </summary>
public interface IApiHubClient : IApiHubClientAutoGen
{
}
