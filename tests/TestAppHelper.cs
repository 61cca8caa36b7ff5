/*
 * Supplies an app helper whose permanent and base directories are new temporary folders, created
 * per instance and deleted recursively on Dispose, with environment, runtime version and
 * application type fixed.
 */
using NuGet.Versioning;
using Shared.Common.Enums;
using Shared.Interfaces;

namespace Tests;

/// <summary>
/// A terminal's directories in temporary folders.
/// </summary>
public sealed class TestAppHelper : IAppHelperService, IDisposable
{
    public string PermanentDirectory { get; } = Directory.CreateTempSubdirectory("enterprise-permanent-").FullName;
    public string BaseDirectory { get; } = Directory.CreateTempSubdirectory("enterprise-base-").FullName;
    /// <summary>
    /// Temp and updates paths reuse the permanent folder, so deleting it in Dispose clears them
    /// too.
    /// </summary>
    public string TempDirectory => PermanentDirectory;
    public string UpdatesDirectory => PermanentDirectory;
    public string Environment => "Test";
    public bool IsInstalled { get; set; }
    public SemanticVersion? RuntimeVersion => new(1, 0, 0);
    public ApplicationType ApplicationType => ApplicationType.BarnEntry;

    public void Dispose()
    {
        Directory.Delete(PermanentDirectory, true);
        Directory.Delete(BaseDirectory, true);
    }
}
