namespace Shared.Common.Filters;

/// <summary>
/// Conditions of a query; a null field does not filter.
/// </summary>
public class UomFilter
{
    public Guid? UOMCategoryId { get; set; }
}
