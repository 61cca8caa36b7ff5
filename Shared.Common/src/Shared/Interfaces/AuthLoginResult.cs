using Shared.Common.Entities;

namespace Shared.Interfaces;

/// <summary>
/// The answer to a login: the user when it succeeded, else the reason it did not.
/// </summary>
public class AuthLoginResult
{
    public bool Success { get; set; }
    public string? Message { get; set; }
    public User? User { get; set; }
}
