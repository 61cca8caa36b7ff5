namespace Shared.Common.Filters;

/// <summary>
/// Conditions of a query; a null field does not filter.
/// </summary>
public class ProductHandlingUnitTypeMappingFilter
{
    public Guid? ProductId { get; set; }
    public Guid? HandlingUnitTypeId { get; set; }
}
