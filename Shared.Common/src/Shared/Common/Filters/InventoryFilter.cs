namespace Shared.Common.Filters;

/// <summary>
/// Conditions of a query; a null field does not filter.
/// </summary>
public class InventoryFilter
{
    public Guid? LocationId { get; set; }
    public Guid? ProductId { get; set; }
    public Guid? LotId { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
}
