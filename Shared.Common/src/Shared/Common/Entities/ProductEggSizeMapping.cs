namespace Shared.Common.Entities;

/// <summary>
/// The egg size a product holds.
/// </summary>
public class ProductEggSizeMapping : BaseDbEntity
{
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public Guid? EggSizeId { get; set; }
    public EggSize EggSize { get; set; } = null!;
}
