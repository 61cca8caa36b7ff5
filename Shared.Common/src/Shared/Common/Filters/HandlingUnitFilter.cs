namespace Shared.Common.Filters;

/// <summary>
/// Conditions of a query; a null field does not filter.
/// </summary>
public class HandlingUnitFilter
{
    public Guid? LocationId { get; set; }
    public Guid? HandlingUnitTypeId { get; set; }
}
