/*
 * Packing specification with a code and name and five child lists that start empty: levels,
 * materials, products, locations and the operation types it applies to.
 */
namespace Shared.Common.Entities;

/// <summary>
/// A packing specification.
/// </summary>
public class PackSpec : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public List<PackSpecLevel> PackSpecLevels { get; set; } = [];
    public List<PackSpecMaterial> PackSpecMaterials { get; set; } = [];
    public List<PackSpecProduct> PackSpecProducts { get; set; } = [];
    public List<PackSpecWarehouse> PackSpecWarehouses { get; set; } = [];
    public List<PackSpecOperationType> PackSpecOperationTypes { get; set; } = [];
}
