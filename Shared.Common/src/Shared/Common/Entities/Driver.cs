namespace Shared.Common.Entities;

/// <summary>
/// A driver, an employee who drives a vehicle.
/// </summary>
public class Driver : BaseDbEntity
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public Guid? EmployeeId { get; set; }
    public Employee? Employee { get; set; }
    public Guid? VehicleId { get; set; }
    public Vehicle? Vehicle { get; set; }
    public bool Active { get; set; }
}
