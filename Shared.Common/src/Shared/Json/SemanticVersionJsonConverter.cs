/*
 * Reads and writes NuGet's SemanticVersion as a plain JSON string.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using NuGet.Versioning;

namespace Shared.Json;

/// <summary>
/// Sends a SemanticVersion as its text, e.g. "1.2.3".
/// </summary>
public class SemanticVersionJsonConverter : JsonConverter<SemanticVersion>
{
    /// <summary>
    /// SemanticVersion.Parse throws on text that is not a semantic version, so one bad value fails
    /// the whole read.
    /// </summary>
    public override SemanticVersion? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        => SemanticVersion.Parse(reader.GetString()!);

    public override void Write(Utf8JsonWriter writer, SemanticVersion value, JsonSerializerOptions options)
        => writer.WriteStringValue(value.ToNormalizedString());
}
