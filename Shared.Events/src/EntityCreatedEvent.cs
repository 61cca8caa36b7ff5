/*
 * Single-entity change event whose kind is Created, so its created count is 1.
 */
using Shared.Common.Entities;
using Shared.Events.Models;

namespace Shared.Events
{
    public class EntityCreatedEvent<TEntity>
        : EntityChangedEvent<TEntity>
        where TEntity : BaseEntity
    {
        public EntityCreatedEvent(TEntity entity)
            : base(entity, EntityEventType.Created)
        {
        }
    }
}
