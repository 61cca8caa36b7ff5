/*
 * Describes one entity change by carrying the entity and its kind, and also fills the inherited
 * counters.
 */
using Shared.Common.Entities;
using Shared.Events.Models;

namespace Shared.Events
{
    public class EntityChangedEvent<TEntity>
        : EntitiesChangedEvent<TEntity>
        where TEntity : BaseEntity
    {
        public TEntity Entity { get; private set; }

        public EntityEventType EntityEventType { get; private set; }

        /// <summary>
        /// Each kind sets exactly one counter to 1. For example, Updated gives counts 0, 1, 0.
        /// </summary>
        public EntityChangedEvent(TEntity entity, EntityEventType type)
            : base(
                type == EntityEventType.Created ? 1 : 0,
                type == EntityEventType.Updated ? 1 : 0,
                type == EntityEventType.Deleted ? 1 : 0)
        {
            Entity = entity;
            EntityEventType = type;
            OccurredOn = DateTime.UtcNow;
        }
    }
}
