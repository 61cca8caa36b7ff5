namespace Shared.Common.Filters;

/// <summary>
/// Conditions of a query; a null field does not filter.
/// </summary>
public class ProductFilter
{
    public Guid? ProductTypeId { get; set; }
    public string? ProductTypeCode { get; set; }
    public string? ActivityStatusCode { get; set; }
}
