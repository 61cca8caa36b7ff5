namespace Shared.Common.Entities;

/// <summary>
/// A laying house of a supplier, known by its egg producer code.
/// </summary>
public class SupplierLayingHouse : BaseDbEntity
{
    public Guid? SupplierId { get; set; }
    public Supplier Supplier { get; set; } = null!;
    public string EggProducerCode { get; set; } = null!;
}
