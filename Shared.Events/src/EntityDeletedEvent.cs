/*
 * Single-entity change event whose kind is Deleted, so its deleted count is 1.
 */
using Shared.Common.Entities;
using Shared.Events.Models;

namespace Shared.Events
{
    public class EntityDeletedEvent<TEntity>
        : EntityChangedEvent<TEntity>
        where TEntity : BaseEntity
    {
        public EntityDeletedEvent(TEntity entity)
            : base(entity, EntityEventType.Deleted)
        {
        }
    }
}
