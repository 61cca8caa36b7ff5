/*
 * Reports how many entities of one type were created, updated and deleted, stamped with the UTC
 * time of construction. Setters are protected so derived events can set them too.
 */
using Shared.Common.Entities;

namespace Shared.Events
{
    public class EntitiesChangedEvent<TEntity>
        : DomainEvent
        where TEntity : BaseEntity
    {
        public int CreatedCount { get; protected set; }

        public int UpdatedCount { get; protected set; }

        public int DeletedCount { get; protected set; }

        public DateTime OccurredOn { get; protected set; }

        public EntitiesChangedEvent(
            int createdCount,
            int updatedCount,
            int deletedCount)
        {
            CreatedCount = createdCount;
            UpdatedCount = updatedCount;
            DeletedCount = deletedCount;
            OccurredOn = DateTime.UtcNow;
        }
    }
}
