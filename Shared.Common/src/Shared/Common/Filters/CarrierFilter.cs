namespace Shared.Common.Filters;

/// <summary>
/// Conditions of a query; a null field does not filter.
/// </summary>
public class CarrierFilter
{
    public bool? Active { get; set; }
}
