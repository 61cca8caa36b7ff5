namespace Shared.Common.Filters;

/// <summary>
/// Conditions of a query; a null field does not filter.
/// </summary>
public class ProductEggSizeMappingFilter
{
    public Guid? ProductId { get; set; }
    public Guid? EggSizeId { get; set; }
}
