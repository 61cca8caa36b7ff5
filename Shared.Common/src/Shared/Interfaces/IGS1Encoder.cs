namespace Shared.Interfaces;

/// <summary>
/// Reads GS1 element strings into their application identifiers and values.
/// </summary>
public interface IGS1Encoder
{
    Task InitializeAsync();

    /// <summary>
    /// Maps each application identifier (e.g. "01") to its value; empty when the text is not GS1.
    /// </summary>
    Task<Dictionary<string, string>> TryParse(string barcodeText);
}
