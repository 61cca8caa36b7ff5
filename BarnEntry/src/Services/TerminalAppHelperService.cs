using System.Reflection;
using Shared.Common.Enums;
using Shared.Interfaces;
using Velopack;
using SemanticVersion = NuGet.Versioning.SemanticVersion;

namespace BarnEntry.Services;

/// <summary>
/// The terminal's directories and identity. Its settings, database and print jobs live in the
/// permanent directory (the user's local application data, BarnEntry), which updates leave alone;
/// the base directory is where the program is installed.
/// </summary>
public class TerminalAppHelperService : IAppHelperService
{
    public TerminalAppHelperService()
    {
        Directory.CreateDirectory(PermanentDirectory);
        Directory.CreateDirectory(TempDirectory);
        IsInstalled = new UpdateManager(UpdatesDirectory).IsInstalled;
    }

    public string PermanentDirectory { get; } = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), "BarnEntry");

    public string BaseDirectory => AppContext.BaseDirectory;

    public string TempDirectory => Path.Combine(Path.GetTempPath(), "BarnEntry");

    public string UpdatesDirectory => Path.Combine(PermanentDirectory, "packages");

    public string Environment { get; } = System.Environment.GetEnvironmentVariable("DOTNET_ENVIRONMENT") ?? "Production";

    public bool IsInstalled { get; }

    public SemanticVersion? RuntimeVersion => SemanticVersion.Parse(Assembly.GetEntryAssembly()!.GetName().Version!.ToString(3));

    public ApplicationType ApplicationType => ApplicationType.BarnEntry;
}
