/*
 * Kinds of change a single-entity event can report.
 */
namespace Shared.Events.Models
{
    public enum EntityEventType
    {
        Created,

        Updated,

        Deleted
    }
}
