namespace Shared.Common.Filters;

/// <summary>
/// Conditions of a query; a null field does not filter.
/// </summary>
public class ProductionBatchFilter
{
    public Guid? ProductionRunId { get; set; }
    public Guid? ProductionStateId { get; set; }
}
