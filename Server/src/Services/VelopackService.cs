using Shared.Common.Enums;
using Shared.Interfaces;
using Velopack;

namespace Shared.Services;

/// <summary>
/// The update packages the server holds: one folder an application under the updates folder, each
/// with its Velopack release feeds (releases.{channel}.json) and packages.
/// </summary>
public class VelopackService
{
    private readonly IAppHelperService _appHelperService;

    public VelopackService(IAppHelperService appHelperService)
    {
        _appHelperService = appHelperService;
    }

    /// <summary>
    /// The newest full package of the application, or null when there is none.
    /// </summary>
    public async Task<VelopackAsset?> GetLocalUpdateInfo(ApplicationType application, CancellationToken token)
    {
        var directory = Path.Join(_appHelperService.UpdatesDirectory, application.ToString());
        if (!Directory.Exists(directory))
            return null;

        VelopackAsset? newest = null;
        foreach (var feedFile in Directory.EnumerateFiles(directory, "releases.*.json"))
        {
            var feed = VelopackAssetFeed.FromJson(await File.ReadAllTextAsync(feedFile, token));
            foreach (var asset in feed.Assets.Where(a => a.Type == VelopackAssetType.Full))
            {
                if (newest is null || asset.Version > newest.Version)
                    newest = asset;
            }
        }
        return newest;
    }
}
