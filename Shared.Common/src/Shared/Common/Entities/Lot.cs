/*
 * Lot record with a required code and lot type, an optional product and supplier, and nullable
 * production, lay and best-before dates.
 */
using Shared.Common.Enums;

namespace Shared.Common.Entities;

/// <summary>
/// A lot of a product.
/// </summary>
public class Lot : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public Guid? LotTypeId { get; set; }
    public LotType LotType { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product? Product { get; set; }
    public Guid? SupplierId { get; set; }
    public Supplier? Supplier { get; set; }
    public DateTime? ProductionDate { get; set; }
    public DateTime? LayDate { get; set; }
    public DateTime? BestBeforeDate { get; set; }
    /// <summary>
    /// BestBeforeDateRequirement is a separate PropertyRequirement value that is kept next to the
    /// nullable BestBeforeDate.
    /// </summary>
    public PropertyRequirement BestBeforeDateRequirement { get; set; }
    public string? EggProducerCode { get; set; }
    /// <summary>
    /// SupplierLotCode is stored apart from Code, so the lot can keep the supplier's own lot
    /// number.
    /// </summary>
    public string? SupplierLotCode { get; set; }
}
