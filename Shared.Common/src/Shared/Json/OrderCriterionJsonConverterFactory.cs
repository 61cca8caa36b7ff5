/*
 * Lets System.Text.Json carry OrderCriterion<T> for any T. The factory recognises the type and
 * builds a typed converter, and that converter goes through SerializableOrderCriterion in both
 * directions; JsonOptions.Configure registers the factory on the shared options.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Shared.Common;
using Shared.Common.ValueObjects;

namespace Shared.Json;

/// <summary>
/// Sends an OrderCriterion, whose key is an expression, as its SerializableOrderCriterion: the
/// property path and the direction.
/// </summary>
public class OrderCriterionJsonConverterFactory : JsonConverterFactory
{
    /// <summary>
    /// Matches any OrderCriterion&lt;T&gt;, such as OrderCriterion&lt;User&gt;, whatever its T.
    /// </summary>
    public override bool CanConvert(Type typeToConvert)
        => typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(OrderCriterion<>);

    /// <summary>
    /// Builds the converter for that T by reflection: OrderCriterion&lt;User&gt; gets an
    /// OrderCriterionJsonConverter&lt;User&gt;.
    /// </summary>
    public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
        => (JsonConverter)Activator.CreateInstance(typeof(OrderCriterionJsonConverter<>).MakeGenericType(typeToConvert.GetGenericArguments()))!;

    private sealed class OrderCriterionJsonConverter<T> : JsonConverter<OrderCriterion<T>>
    {
        /// <summary>
        /// Reads the path-and-direction form with the same options, then turns it back into a
        /// criterion over T.
        /// </summary>
        public override OrderCriterion<T>? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            => JsonSerializer.Deserialize<SerializableOrderCriterion>(ref reader, options)?.ToOrderCriterion<T>();

        /// <summary>
        /// FromOrderCriterion reduces the expression key to its path before the value is written.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, OrderCriterion<T> value, JsonSerializerOptions options)
            => JsonSerializer.Serialize(writer, SerializableOrderCriterion.FromOrderCriterion(value), options);
    }
}
