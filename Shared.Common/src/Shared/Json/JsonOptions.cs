using System.Text.Json;
using System.Text.Json.Serialization;

namespace Shared.Json;

/// <summary>
/// The JSON settings of the hub protocol, the same on the server and its clients.
/// </summary>
public static class JsonOptions
{
    public static JsonSerializerOptions Configure(JsonSerializerOptions options)
    {
        // Entity graphs point back at their parents (a line at its document, and so on).
        options.ReferenceHandler = ReferenceHandler.IgnoreCycles;
        // Names stay as declared: Product has both Uom and UOM.
        options.PropertyNamingPolicy = null;
        options.PropertyNameCaseInsensitive = false;
        options.Converters.Add(new OrderCriterionJsonConverterFactory());
        options.Converters.Add(new SemanticVersionJsonConverter());
        return options;
    }
}
