namespace Shared.Common.Entities;

/// <summary>
/// A kind of product (raw egg, packaging material, ...).
/// </summary>
public class ProductType : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
