using Shared.Common.Entities;

namespace Shared.Common.Models;

/// <summary>
/// The units an allocation's quantity can be given in: the product's own unit and the other units
/// of the product. Selecting one sets the allocation's unit.
/// </summary>
public class DocumentLineAllocationModel
{
    private readonly DocumentLineAllocation _documentLineAllocation;
    private UomOption? _selectedUomOption;

    public DocumentLineAllocationModel(DocumentLineAllocation documentLineAllocation)
    {
        _documentLineAllocation = documentLineAllocation;
        var product = documentLineAllocation.Product;

        UomOptions = [new UomOption(product.UOM, 1), .. product.ProductUoms.Where(u => u.UOMId != product.UOMId).Select(u => new UomOption(u.UOM, u.Factor))];
        _selectedUomOption = UomOptions.FirstOrDefault(o => o.Uom.Id == (documentLineAllocation.UOMId ?? product.UOMId));
    }

    public List<UomOption> UomOptions { get; }

    public UomOption? SelectedUomOption
    {
        get => _selectedUomOption;
        set
        {
            _selectedUomOption = value;
            _documentLineAllocation.UOMId = value?.Uom.Id;
            _documentLineAllocation.UOM = value?.Uom;
        }
    }
}

/// <summary>
/// A unit, and how many of the product's own unit one of it holds.
/// </summary>
public record UomOption(UOM Uom, decimal Factor)
{
    public override string ToString() => Uom.Name;
}
