namespace Shared.Common.Entities;

/// <summary>
/// A country, found by its ISO 3166 two-letter code.
/// </summary>
public class Country : BaseDbEntity
{
    public string Iso2 { get; set; } = null!;
    public string Name { get; set; } = null!;
}
