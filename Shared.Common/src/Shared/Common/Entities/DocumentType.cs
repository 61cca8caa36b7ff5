/*
 * Document kind record that stores an OperationTypeCode enum and builds an OperationType value
 * object from it.
 */
using Shared.Common.Enums;
using Shared.Common.ValueObjects;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Common.Entities;

/// <summary>
/// A kind of document and the operation it does.
/// </summary>
public class DocumentType : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public OperationTypeCode OperationTypeCode { get; set; }
    /// <summary>
    /// NotMapped keeps the computed OperationType out of the database, and each get builds a new
    /// instance from the code.
    /// </summary>
    [NotMapped]
    public OperationType OperationType => new(OperationTypeCode);
    public List<DocumentTypeDocumentStatusMapping> DocumentTypeDocumentStatusMappings { get; set; } = [];
}
