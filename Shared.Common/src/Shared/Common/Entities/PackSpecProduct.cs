namespace Shared.Common.Entities;

/// <summary>
/// A product a pack spec packs.
/// </summary>
public class PackSpecProduct : BaseDbEntity
{
    public Guid? PackSpecId { get; set; }
    public PackSpec PackSpec { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
}
