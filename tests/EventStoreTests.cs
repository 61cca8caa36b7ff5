/*
 * Checks how EntityEventStore dispatches events. An EntityCreatedEvent reaches handlers registered
 * for its own type and for EntitiesChangedEvent, which sees a CreatedCount of 1, but not the
 * deleted-event handler. Disposing a registration removes its handler. Each handler locks the
 * shared list, and the first comparison is ordered, so the test holds whatever order or thread the
 * handlers run on.
 */
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Services;

namespace Tests;

public class EventStoreTests
{
    [Fact]
    public async Task An_event_reaches_the_handlers_of_its_type_and_its_base_types_until_they_are_disposed()
    {
        var store = new EntityEventStore();
        var vehicle = new Vehicle { Id = Guid.NewGuid() };
        var seen = new List<string>();

        using var own = store.RegisterHandler<EntityCreatedEvent<Vehicle>>(e => { lock (seen) seen.Add("created"); });
        var changed = store.RegisterHandler<EntitiesChangedEvent<Vehicle>>(e => { lock (seen) seen.Add($"changed {e.CreatedCount}"); });
        using var other = store.RegisterHandler<EntityDeletedEvent<Vehicle>>(e => { lock (seen) seen.Add("deleted"); });

        await store.Raise(new EntityCreatedEvent<Vehicle>(vehicle));
        Assert.Equal(["changed 1", "created"], seen.Order());

        seen.Clear();
        // With the changed handler disposed, only the created handler records the second event.
        changed.Dispose();
        await store.Raise(new EntityCreatedEvent<Vehicle>(vehicle));
        Assert.Equal(["created"], seen);
    }
}
