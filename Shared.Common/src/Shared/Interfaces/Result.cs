namespace Shared.Interfaces;

/// <summary>
/// The outcome of an operation: its value when Ok, else the errors that stopped it.
/// </summary>
public class Result<T>
{
    public bool Ok { get; set; }
    public T Value { get; set; } = default!;
    public List<ResultError> Errors { get; set; } = [];
}

public class ResultError
{
    public string Code { get; set; } = null!;
    public string Message { get; set; } = null!;
    public string Field { get; set; } = null!;
}
