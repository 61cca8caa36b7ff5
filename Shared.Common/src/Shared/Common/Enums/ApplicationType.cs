namespace Shared.Common.Enums;

/// <summary>
/// The programs that are released and updated; each name is also its folder of update packages.
/// </summary>
public enum ApplicationType
{
    Server,
    BarnEntry
}
