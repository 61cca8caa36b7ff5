/*
 * Abstract root for events, serialized by System.Text.Json with a "type" discriminator.
 */
using System.Text.Json.Serialization;

namespace Shared.Events;

[JsonPolymorphic(TypeDiscriminatorPropertyName = "type")]
public abstract class DomainEvent
{
}
