using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Common.Entities;

/// <summary>
/// A user, who logs in by user name and password or by PIN code.
/// </summary>
public class User : BaseDbEntity
{
    public string UserName { get; set; } = null!;
    public string Name { get; set; } = null!;
    public string? PasswordHash { get; set; }
    /// <summary>
    /// A password to set: the server keeps only its hash in PasswordHash.
    /// </summary>
    [NotMapped]
    public string? Password { get; set; }
    public string? PinCode { get; set; }
    public Guid? EmployeeId { get; set; }
    public Employee? Employee { get; set; }
    public Guid? ActivityStatusId { get; set; }
    public ActivityStatus? ActivityStatus { get; set; }
}
