/*
 * Base class for API services that receives a chunked file stream into a randomly named temporary
 * file, checks its SHA-256 checksum, then moves it into the destination folder. Subclasses inherit
 * the helper service, which supplies the temp directory, and the API client.
 */
using Shared.Client.Interfaces;
using Shared.Common.Network;
using Shared.Interfaces;
using System.Security.Cryptography;

namespace Shared.Client.Services;

public class ApiBaseService
{
    protected readonly IAppHelperService _appHelperService;
    protected readonly IApiClient _apiClient;

    public ApiBaseService(IAppHelperService appHelperService, IApiClient apiClient)
    {
        this._appHelperService = appHelperService;
        this._apiClient = apiClient;
    }


    protected async Task<string> DownloadStream(IAsyncEnumerable<FileChunkResponse> stream, string destinationPath, IProgress<int>? progress = null, CancellationToken cancellationToken = default)
    {
        progress?.Report(0);

        string tempFileName = Path.GetRandomFileName();
        string tempFilePath = Path.Join(this._appHelperService.TempDirectory, tempFileName);

        string finalFileName = string.Empty;
        string checksum = string.Empty;

        File.Delete(tempFilePath);

        long totalBytes = 0;

        // Disposing the buffered stream at the end of this block flushes every buffered byte to
        // disk before the file is reopened for hashing.
        using (var fileStream = new BufferedStream(File.Create(tempFilePath)))
            await foreach (var chunk in stream.WithCancellation(cancellationToken))
            {
                cancellationToken.ThrowIfCancellationRequested();

                var chunkBytes = Convert.FromBase64String(chunk.EncodedChunk);
                await fileStream.WriteAsync(chunkBytes, 0, chunkBytes.Length);

                if (chunk.IsFirst)
                {
                    totalBytes = chunk.TotalBytes;
                    finalFileName = chunk.FileName;
                }

                if (chunk.IsLast)
                {
                    checksum = chunk.Checksum;
                }

                // Multiplying before dividing keeps the long arithmetic exact: 512 processed of
                // 2048 gives 25, where dividing first would give 0. A zero total reports 100
                // instead of dividing by zero.
                int percentage = totalBytes == 0 ? 100 : (int)(chunk.ProcessedBytes * 100 / totalBytes);
                progress?.Report(percentage);
            }

        using (SHA256 sha256 = SHA256.Create())
        await using (var fileStream = File.OpenRead(tempFilePath))
        {
            // BitConverter gives uppercase hex with dashes, and the comparison is case-sensitive,
            // so the sender's checksum must be uppercase hex. If no chunk was marked last, the
            // checksum stays empty and this throws.
            string hash = BitConverter.ToString(sha256.ComputeHash(fileStream)).Replace("-", string.Empty);
            if (checksum != hash)
                throw new Exception("Checksum mismatch");
        }

        string finalDestination = Path.Join(destinationPath, finalFileName);
        File.Delete(finalDestination);
        // File.Move does not overwrite, which is why an existing file at the destination is
        // deleted first.
        File.Move(tempFilePath, finalDestination);

        progress?.Report(100);

        return finalDestination;
    }
}
