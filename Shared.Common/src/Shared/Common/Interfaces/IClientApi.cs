namespace Shared.Common.Interfaces;

/// <summary>
/// Marks an interface whose methods a client calls on the server over the hub.
/// </summary>
public interface IClientApi
{
}
