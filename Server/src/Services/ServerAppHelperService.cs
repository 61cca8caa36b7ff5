/*
 * Supplies the server's directories, environment name and version to the shared services. Its
 * files sit under the content root, and the updates folder is taken from configuration.
 */
using System.Reflection;
using NuGet.Versioning;
using Shared.Common.Enums;
using Shared.Interfaces;
using Velopack;
using SemanticVersion = NuGet.Versioning.SemanticVersion;

namespace Server.Services;

/// <summary>
/// The server's directories and identity: its files live in its content root, its update packages
/// in the configured updates folder.
/// </summary>
public class ServerAppHelperService : IAppHelperService
{
    public ServerAppHelperService(IHostEnvironment environment, IConfiguration configuration)
    {
        PermanentDirectory = environment.ContentRootPath;
        Environment = environment.EnvironmentName;
        // Updates:Directory may be relative to the content root; when it is unset, it resolves to
        // {content root}/updates.
        UpdatesDirectory = Path.GetFullPath(configuration["Updates:Directory"] ?? "updates", environment.ContentRootPath);
        IsInstalled = new UpdateManager(UpdatesDirectory).IsInstalled;
    }

    public string PermanentDirectory { get; }

    public string BaseDirectory => AppContext.BaseDirectory;

    public string TempDirectory => Path.GetTempPath();

    public string UpdatesDirectory { get; }

    public string Environment { get; }

    public bool IsInstalled { get; }

    public SemanticVersion? RuntimeVersion => SemanticVersion.Parse(Assembly.GetEntryAssembly()!.GetName().Version!.ToString(3));

    public ApplicationType ApplicationType => ApplicationType.Server;
}
