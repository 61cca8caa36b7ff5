/*
 * Contract for raising events and subscribing handlers that are removed on disposal.
 */
namespace Shared.Events.Interfaces;

public interface IEntityEventStore
{
    Task Raise<TEvent>(
        TEvent eventItem
    );

    IDisposable RegisterHandler<TEvent>(
        Action<TEvent> handler
    );
}
