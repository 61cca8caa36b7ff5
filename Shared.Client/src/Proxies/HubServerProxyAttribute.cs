/*
 * Marker attribute with no members, restricted by its usage setting to methods.
 */
namespace Shared.Client.Proxies
{
    [AttributeUsage(AttributeTargets.Method)]
    class HubServerProxyAttribute : Attribute
    { }
}
