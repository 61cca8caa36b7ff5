using Shared.Common.Enums;

namespace Shared.Common.Entities;

/// <summary>
/// An operation a pack spec is used for.
/// </summary>
public class PackSpecOperationType : BaseDbEntity
{
    public Guid? PackSpecId { get; set; }
    public PackSpec PackSpec { get; set; } = null!;
    public OperationTypeCode OperationTypeCode { get; set; }
}
