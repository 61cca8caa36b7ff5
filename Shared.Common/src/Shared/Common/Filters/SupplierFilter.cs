namespace Shared.Common.Filters;

/// <summary>
/// Conditions of a query; a null field does not filter.
/// </summary>
public class SupplierFilter
{
    public bool? Active { get; set; }
    public Guid? CountryId { get; set; }
}
