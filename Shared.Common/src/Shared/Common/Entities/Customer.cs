/*
 * Customer record that holds its main contact fields inline and further addresses through
 * CustomerAddresses, which starts as an empty list.
 */
namespace Shared.Common.Entities;

/// <summary>
/// A customer.
/// </summary>
public class Customer : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public string? VatNumber { get; set; }
    public string? Address { get; set; }
    public string? City { get; set; }
    public string? PostalCode { get; set; }
    /// <summary>
    /// CountryId and Country are both nullable, so a customer may have no country.
    /// </summary>
    public Guid? CountryId { get; set; }
    public Country? Country { get; set; }
    public string? Phone { get; set; }
    public string? Email { get; set; }
    public bool Active { get; set; }
    public List<CustomerAddress> CustomerAddresses { get; set; } = [];
}
