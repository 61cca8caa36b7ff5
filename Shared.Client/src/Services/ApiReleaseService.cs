/*
 * Wraps release hub calls that read the server version and check for or apply server updates. It
 * also downloads the client application's update package over plain HTTP into a randomly named
 * temp file, reporting percentage progress. Only after that file is closed is it moved into a
 * packages folder under the permanent directory, using the name from the server's
 * Content-Disposition header, which is checked to stay inside that folder before any bytes are
 * written.
 */
using System.Net.Http.Headers;
using Microsoft.Extensions.Logging;
using NuGet.Versioning;
using Shared.Client.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiReleaseService : ApiBaseService
{
    private readonly ILogger _logger;

    public ApiReleaseService(
        IAppHelperService appHelperService,
        IApiClient apiClient, ILogger<ApiReleaseService> logger) : base(appHelperService, apiClient)
    {
        _logger = logger;

    }

    public async Task<SemanticVersion> GetServerVersionAsync()
    {
        return await _apiClient.Hub.Release_GetServerVersionAsync();
    }


    public async Task<SemanticVersion?> CheckForServerUpdatesAsync()
    {
        return await _apiClient.Hub.Release_CheckForServerUpdatesAsync();
    }

    public async Task<bool> ApplyServerUpdateAsync(SemanticVersion version)
    {
        return await _apiClient.Hub.Release_ApplyServerUpdateAsync(version);
    }

    public async Task<string> DownloadApplicationUpdate(IProgress<int>? progress = null, CancellationToken cancellationToken = default)
    {
        // Cancellation is checked once up front and then passed to every network and file read or
        // write.
        cancellationToken.ThrowIfCancellationRequested();

        var packagesDirectory = Path.Join(_appHelperService.PermanentDirectory, "packages");
        if (!Directory.Exists(packagesDirectory))
            Directory.CreateDirectory(packagesDirectory);

        // The package is requested per application type, from the same host and port the hub
        // client uses.
        var url = $"http://{_apiClient.Domain}:{_apiClient.Port}/api/update/{_appHelperService.ApplicationType}";

        var tempName = Path.GetRandomFileName();
        var tempFilePath = Path.Join(_appHelperService.TempDirectory, tempName);

        var finalFileName = string.Empty;
        var finalFilePath = string.Empty;

        // Clears any leftover file at the temp path; deleting a file that does not exist does
        // nothing.
        File.Delete(tempFilePath);

        using var httpClient = new System.Net.Http.HttpClient();
        using (var response = await httpClient.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, cancellationToken))
        {
            response.EnsureSuccessStatusCode();

            // A missing or blank file name stops the download before anything is written.
            finalFileName = GetFileNameFromContentDisposition(response) ?? throw new Exception("Erro - resposta do servidor");

            // Rejects names that would land outside the packages folder or exactly on it, such as
            // one with parent-directory segments.
            if (!IsInsideDirectory(packagesDirectory, Path.Join(packagesDirectory, finalFileName)))
                throw new Exception("Erro - resposta do servidor");

            var totalBytes = response.Content.Headers.ContentLength ?? throw new Exception("Could not determine content length.");

            await using var stream = await response.Content.ReadAsStreamAsync(cancellationToken);
            await using var fileStream = new FileStream(tempFilePath, FileMode.Create, FileAccess.Write, FileShare.None, 8192, true);

            var buffer = new byte[8192];
            long totalBytesRead = 0;
            int bytesRead;

            while ((bytesRead = await stream.ReadAsync(buffer.AsMemory(0, buffer.Length), cancellationToken)) > 0)
            {
                await fileStream.WriteAsync(buffer.AsMemory(0, bytesRead), cancellationToken);
                totalBytesRead += bytesRead;

                if (progress != null)
                {
                    // Multiplying before dividing keeps integer precision: 500,000 of 2,000,000
                    // bytes gives 50,000,000 / 2,000,000 = 25.
                    var percent = (int)(totalBytesRead * 100 / totalBytes);
                    progress.Report(percent);
                }
            }
        }

        // By this point the using block has disposed the file stream, so the temp file is closed
        // and can be moved.
        finalFilePath = Path.Join(packagesDirectory, finalFileName);

        if (File.Exists(finalFilePath))
            File.Delete(finalFilePath);

        File.Move(tempFilePath, finalFilePath);
        progress?.Report(100);
        return finalFilePath;
    }

    private static bool IsInsideDirectory(string baseDirectory, string path)
    {
        // Appending a separator stops a sibling such as packages2 from matching the prefix; with
        // base /data/packages, /data/packages/a.zip passes while /data/x fails.
        var baseFullPath = Path.TrimEndingDirectorySeparator(Path.GetFullPath(baseDirectory)) + Path.DirectorySeparatorChar;
        var fullPath = Path.GetFullPath(path);
        return fullPath.StartsWith(baseFullPath, StringComparison.Ordinal) && fullPath.Length > baseFullPath.Length;
    }

    private string? GetFileNameFromContentDisposition(HttpResponseMessage response)
    {
            // Try to extract from Content-Disposition header
            if (response.Content.Headers.TryGetValues("Content-Disposition", out var values))
            {
                var contentDisposition = values.FirstOrDefault();
                if (!string.IsNullOrEmpty(contentDisposition) && ContentDispositionHeaderValue.TryParse(contentDisposition, out var parsed))
                {
                    // Priority: FileNameStar (RFC 5987) -> FileName (Quoted)
                    var candidate = parsed.FileNameStar ?? parsed.FileName;
                    
                    if (!string.IsNullOrWhiteSpace(candidate))
                    {
                        // Quotes are trimmed in case the header value kept them around the name.
                        return candidate.Trim('"');
                    }
                }
            }

            return null;
    }
}
