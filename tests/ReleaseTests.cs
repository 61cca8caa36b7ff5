/*
 * Checks the release-update flow against an in-process test server whose updates directory holds
 * one release feed per application, written by Publish. One test shows the hub offering a server
 * update version only while every application's feed has the same newest version. The other shows
 * ApiReleaseService downloading the newest package of its application into the client's permanent
 * directory and reporting progress.
 */
using Microsoft.Extensions.Logging.Abstractions;
using NuGet.Versioning;
using Shared.Client.Services;
using Shared.Common.Enums;

namespace Tests;

public class ReleaseTests : IAsyncLifetime
{
    private readonly TestServer _server = new();

    public Task InitializeAsync() => Task.CompletedTask;

    public async Task DisposeAsync() => await _server.DisposeAsync();

    /// <summary>
    /// A release feed of the application with a full package of each version, and the package of
    /// the newest one.
    /// </summary>
    private void Publish(ApplicationType application, params string[] versions)
    {
        // Each application's feed sits in a subdirectory named after its enum value, under the
        // server's updates directory.
        var directory = Directory.CreateDirectory(Path.Join(_server.UpdatesDirectory, application.ToString())).FullName;
        // The $$ raw strings keep single braces literal for the JSON, and only {{...}}
        // interpolates.
        var assets = versions.Select(v => $$"""{"PackageId":"{{application}}","Version":"{{v}}","Type":"Full","FileName":"{{application}}-{{v}}-full.nupkg","Size":4}""");
        // Each call rewrites the whole feed file, so a later Publish replaces the application's
        // earlier list of versions.
        File.WriteAllText(Path.Join(directory, "releases.linux.json"), $$"""{"Assets":[{{string.Join(",", assets)}}]}""");
        // Only the highest version by string order gets a package file. Its four bytes are what
        // the download test reads back.
        File.WriteAllBytes(Path.Join(directory, $"{application}-{versions.Max()}-full.nupkg"), [1, 2, 3, 4]);
    }

    [Fact]
    public async Task Server_updates_are_offered_only_when_every_application_has_the_same_newest_version()
    {
        var hub = (await _server.ConnectAsync()).Hub;
        Assert.Null(await hub.Release_CheckForServerUpdatesAsync());

        Publish(ApplicationType.Server, "1.1.0", "1.2.0");
        // A newest Server version of 1.2.0 alone is not enough, because BarnEntry has no feed yet.
        Assert.Null(await hub.Release_CheckForServerUpdatesAsync());

        Publish(ApplicationType.BarnEntry, "1.2.0");
        // With BarnEntry's newest also at 1.2.0, every feed agrees and 1.2.0 is offered.
        Assert.Equal(new SemanticVersion(1, 2, 0), await hub.Release_CheckForServerUpdatesAsync());

        Publish(ApplicationType.BarnEntry, "1.3.0");
        // BarnEntry's feed now lists only 1.3.0, so the newest versions differ and nothing is
        // offered.
        Assert.Null(await hub.Release_CheckForServerUpdatesAsync());
    }

    [Fact]
    public async Task A_client_downloads_the_newest_package_of_its_application_from_the_endpoint()
    {
        Publish(ApplicationType.BarnEntry, "2.0.0", "2.1.0");
        using var client = new TestAppHelper();
        var release = new ApiReleaseService(client, await _server.ConnectAsync(), NullLogger<ApiReleaseService>.Instance);
        var reported = new List<int>();

        var path = await release.DownloadApplicationUpdate(new SyncProgress(reported.Add));

        Assert.Equal(Path.Join(client.PermanentDirectory, "packages", "BarnEntry-2.1.0-full.nupkg"), path);
        Assert.Equal([1, 2, 3, 4], File.ReadAllBytes(path));
        // The last progress value reported is 100, once the download completes.
        Assert.Equal(100, reported.Last());
    }

    /// <summary>
    /// Reports are recorded synchronously on the calling thread, whereas Progress&lt;T&gt; would
    /// post them through a synchronization context and could record them late or out of order.
    /// </summary>
    private sealed class SyncProgress(Action<int> report) : IProgress<int>
    {
        public void Report(int value) => report(value);
    }
}
