using NuGet.Versioning;
using Shared.Common.Enums;

namespace Shared.Interfaces;

/// <summary>
/// Where a program keeps its files and what it is: the permanent directory survives updates, the
/// base directory is where it is installed.
/// </summary>
public interface IAppHelperService
{
    string PermanentDirectory { get; }

    string BaseDirectory { get; }

    string TempDirectory { get; }

    string UpdatesDirectory { get; }

    /// <summary>
    /// The environment name, as in appsettings.{Environment}.json.
    /// </summary>
    string Environment { get; }

    bool IsInstalled { get; }

    SemanticVersion? RuntimeVersion { get; }

    ApplicationType ApplicationType { get; }
}
