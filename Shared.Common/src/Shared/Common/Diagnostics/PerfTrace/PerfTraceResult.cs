namespace Shared.Common.Diagnostics.PerfTrace;

/// <summary>
/// Timings a client measured for one operation, step by step.
/// </summary>
public class PerfTraceResult
{
    public string Name { get; set; } = string.Empty;
    public DateTime StartedAt { get; set; }
    public List<PerfTraceEntry> Entries { get; set; } = [];
}

public class PerfTraceEntry
{
    public string Name { get; set; } = string.Empty;
    public double ElapsedMilliseconds { get; set; }
}
