using Shared.Common.Enums;

namespace Shared.Common.ValueObjects;

/// <summary>
/// The operation of a document type, compared by its code.
/// </summary>
public readonly record struct OperationType(OperationTypeCode Code)
{
    public static readonly OperationType Incoming = new(OperationTypeCode.Incoming);
    public static readonly OperationType Outgoing = new(OperationTypeCode.Outgoing);
    public static readonly OperationType Internal = new(OperationTypeCode.Internal);
    public static readonly OperationType External = new(OperationTypeCode.External);
    public static readonly OperationType Production = new(OperationTypeCode.Production);
}
