/*
 * Transport company record with required Code and Name, an optional VatNumber and an Active flag.
 */
namespace Shared.Common.Entities;

/// <summary>
/// A transport company.
/// </summary>
public class Carrier : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public string? VatNumber { get; set; }
    public bool Active { get; set; }
}
