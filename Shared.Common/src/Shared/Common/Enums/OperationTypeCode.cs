namespace Shared.Common.Enums;

/// <summary>
/// What a document type does with stock, as stored in DocumentType.OperationTypeCode.
/// </summary>
public enum OperationTypeCode
{
    Incoming,
    Outgoing,
    Internal,
    External,
    Production
}
