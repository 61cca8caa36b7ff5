namespace Shared.Common.Filters;

/// <summary>
/// Conditions of a query; a null field does not filter.
/// </summary>
public class LotFilter
{
    public Guid? ProductId { get; set; }
    public Guid? LotTypeId { get; set; }
}
