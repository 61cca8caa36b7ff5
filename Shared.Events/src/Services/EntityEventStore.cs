/*
 * Keeps an in-process map from event type to handler delegates, guarded by one lock. Registering
 * returns a disposable that undoes it. Raising walks the event's class chain and runs matching
 * handlers on the thread pool, then awaits them all.
 */
using Shared.Common.Disposables;
using Shared.Events.Interfaces;

namespace Shared.Events.Services;

public class EntityEventStore 
    : IEntityEventStore
{
    private readonly object _gate = new();
    private readonly Dictionary<Type, List<Delegate>> _handlers = new();

    public IDisposable RegisterHandler<TEvent>(
        Action<TEvent> handler)
    {
        var eventType = typeof(TEvent);

        lock (_gate)
        {
            if (!_handlers.ContainsKey(eventType))
                _handlers[eventType] = new();

            _handlers[eventType].Add(handler);
        }

        // Disposing removes one matching delegate, so a handler registered twice needs two
        // disposals. A list that becomes empty also drops its key.
        return new DisposableAction(() => Unregister(eventType, handler));
    }

    private void Unregister(
        Type eventType,
        Delegate handler)
    {
        lock (_gate)
        {
            if (!_handlers.TryGetValue(eventType, out var list))
                return;

            list.Remove(handler);

            if (list.Count == 0)
                _handlers.Remove(eventType);
        }
    }

    public async Task Raise<TEvent>(TEvent eventItem)
    {
        var type = eventItem!.GetType();

        var tasks = new List<Task>();
            
        lock (_gate)
        {
            // Walks from the runtime type up through its base classes and stops before object.
            // Interfaces are never visited.
            while (type != null && type != typeof(object))
            {
                if (_handlers.TryGetValue(type, out var handlers))
                {
                    foreach (var handler in handlers)
                    {
                        // Matching uses the static TEvent. Through Action contravariance, an
                        // Action<DomainEvent> runs for a derived event, but raising the event as
                        // DomainEvent skips handlers typed for subclasses.
                        if (handler is Action<TEvent> typed)
                        {
                            tasks.Add(
                                Task.Run(
                                    ()
                                    =>
                                    {
                                        typed(eventItem);
                                    }
                                )
                            );
                        }
                    }
                }

                type = type.BaseType!;
            }
        }

        // Handlers are queued while the lock is held and may run concurrently. Any handler
        // exception is rethrown by this await.
        await Task.WhenAll(tasks);
    }
}
