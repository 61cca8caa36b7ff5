namespace Shared.Common.Entities;

/// <summary>
/// A status a document can be in.
/// </summary>
public class DocumentStatus : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
