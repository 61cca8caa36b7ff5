namespace Shared.Common.Entities;

/// <summary>
/// A report layout file, found by its string id; Content is left out unless asked for.
/// </summary>
public class ReportFile : BaseEntity
{
    public string Id { get; set; } = null!;
    public string Name { get; set; } = null!;
    public string TypeId { get; set; } = null!;
    public byte[]? Content { get; set; }
}
