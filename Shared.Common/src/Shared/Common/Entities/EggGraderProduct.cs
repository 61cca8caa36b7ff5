namespace Shared.Common.Entities;

/// <summary>
/// A product an egg grader outputs, known to it by GTIN and box code.
/// </summary>
public class EggGraderProduct : BaseDbEntity
{
    public Guid? EggGraderId { get; set; }
    public EggGrader EggGrader { get; set; } = null!;
    public Guid? ProductId { get; set; }
    public Product Product { get; set; } = null!;
    public string? GTIN { get; set; }
    public string? BoxCode { get; set; }
    public List<EggGraderProductMapping> EggGraderProductMappings { get; set; } = [];
}
