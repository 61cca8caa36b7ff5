using Shared.Common.Enums;

namespace Shared.Common.Entities;

/// <summary>
/// A packaging material a pack spec uses, per unit packed.
/// </summary>
public class PackSpecMaterial : BaseDbEntity
{
    public Guid? PackSpecId { get; set; }
    public PackSpec PackSpec { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public decimal Quantity { get; set; }
    public PackSpecMaterialType PackSpecMaterialType { get; set; }
}
