using Data.Entities.Enums;

namespace Shared.Common.Models;

/// <summary>
/// One movement of stock in or out of a location, from a document allocation.
/// </summary>
public class StockMovement
{
    public DateTime Date { get; set; }
    public Guid DocumentId { get; set; }
    public string DocumentCode { get; set; } = string.Empty;
    public Guid ProductId { get; set; }
    public Guid? LocationId { get; set; }
    public Guid? LotId { get; set; }
    public StockMovementDirection Direction { get; set; }
    public decimal Quantity { get; set; }
}
