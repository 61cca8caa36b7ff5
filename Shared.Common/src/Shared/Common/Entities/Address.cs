/*
 * Postal address record where only Street is required; city, postal code and country may be null.
 */
namespace Shared.Common.Entities;

/// <summary>
/// A postal address.
/// </summary>
public class Address : BaseDbEntity
{
    public string Street { get; set; } = null!;
    public string? City { get; set; }
    public string? PostalCode { get; set; }
    public Guid? CountryId { get; set; }
    public Country? Country { get; set; }
}
