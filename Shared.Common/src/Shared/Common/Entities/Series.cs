namespace Shared.Common.Entities;

/// <summary>
/// A numbering series of a document type.
/// </summary>
public class Series : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public Guid? DocumentTypeId { get; set; }
    public DocumentType? DocumentType { get; set; }
    public bool Active { get; set; }
}
