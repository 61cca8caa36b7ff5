namespace Shared.Common.Entities;

/// <summary>
/// A product an egg grader product maps to.
/// </summary>
public class EggGraderProductMapping : BaseDbEntity
{
    public Guid? EggGraderProductId { get; set; }
    public EggGraderProduct EggGraderProduct { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
}
