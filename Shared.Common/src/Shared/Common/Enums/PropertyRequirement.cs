namespace Shared.Common.Enums;

/// <summary>
/// Whether a property must, may or must not be filled in.
/// </summary>
public enum PropertyRequirement
{
    None,
    Optional,
    Required
}
