namespace Shared.Common.Entities;

/// <summary>
/// An entity keyed by a Guid; a null Id means it has not been saved yet.
/// </summary>
public abstract class BaseDbEntity : BaseEntity
{
    public Guid? Id { get; set; }
}
