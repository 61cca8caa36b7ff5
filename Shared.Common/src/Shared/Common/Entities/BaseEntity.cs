namespace Shared.Common.Entities;

/// <summary>
/// Root of every entity: audit times and users, and the soft-delete flag.
/// </summary>
public abstract class BaseEntity
{
    public Guid? CreatedByUserId { get; set; }
    public Guid? UpdatedByUserId { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime UpdatedAt { get; set; }
    public bool IsDeleted { get; set; }
}
