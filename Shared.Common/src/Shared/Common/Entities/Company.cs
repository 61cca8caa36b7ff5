namespace Shared.Common.Entities;

/// <summary>
/// The company that runs the program; there is one row.
/// </summary>
public class Company : BaseDbEntity
{
    public string Name { get; set; } = null!;
    public string? VatNumber { get; set; }
    public string? Address { get; set; }
    public string? City { get; set; }
    public string? PostalCode { get; set; }
    public Guid? CountryId { get; set; }
    public Country? Country { get; set; }
    public string? Phone { get; set; }
    public string? Email { get; set; }
    public string? GS1CompanyPrefix { get; set; }
}
