namespace Shared.Common.Network;

/// <summary>
/// One base64 chunk of a streamed file; the first carries the name and size, the last the SHA-256
/// checksum.
/// </summary>
public class FileChunkResponse
{
    public string EncodedChunk { get; set; } = string.Empty;
    public bool IsFirst { get; set; }
    public bool IsLast { get; set; }
    public string FileName { get; set; } = string.Empty;
    public long TotalBytes { get; set; }
    public long ProcessedBytes { get; set; }
    public string Checksum { get; set; } = string.Empty;
}
