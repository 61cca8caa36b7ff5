/*
 * Egg grading machine with a required type and three child lists that start empty: its equipment,
 * the laying houses it draws from, and the products it outputs.
 */
namespace Shared.Common.Entities;

/// <summary>
/// An egg grading machine.
/// </summary>
public class EggGrader : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public Guid? EggGraderTypeId { get; set; }
    public EggGraderType EggGraderType { get; set; } = null!;
    public List<EggGraderEquipment> EggGraderEquipments { get; set; } = [];
    public List<EggGraderLayingHouse> EggGraderLayingHouses { get; set; } = [];
    public List<EggGraderProduct> EggGraderProducts { get; set; } = [];
}
