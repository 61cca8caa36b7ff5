namespace Shared.Common.Entities;

/// <summary>
/// A kind of packaging (box, tray, ...).
/// </summary>
public class ProductPackagingType : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
