/*
 * Single-entity change event whose kind is Updated, so its updated count is 1.
 */
using Shared.Common.Entities;
using Shared.Events.Models;

namespace Shared.Events
{
    public class EntityUpdatedEvent<TEntity>
        : EntityChangedEvent<TEntity>
        where TEntity : BaseEntity
    {
        public EntityUpdatedEvent(TEntity entity)
            : base(entity, EntityEventType.Updated)
        {
        }
    }
}
