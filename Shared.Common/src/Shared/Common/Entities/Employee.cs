/*
 * Employee record with required code and name and an Active flag.
 */
namespace Shared.Common.Entities;

/// <summary>
/// An employee.
/// </summary>
public class Employee : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public bool Active { get; set; }
}
