using Microsoft.Extensions.Logging;
using Shared.Common.Diagnostics.PerfTrace;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// Writes the timings clients measure to the server's log.
/// </summary>
public class DBDiagnosticsService : IDiagnosticsService
{
    private readonly ILogger<DBDiagnosticsService> _logger;

    public DBDiagnosticsService(ILogger<DBDiagnosticsService> logger)
    {
        _logger = logger;
    }

    public Task LogPerfTraceAsync(PerfTraceResult perfTrace)
    {
        _logger.LogInformation("Perf trace {Name} started {StartedAt:o}: {Entries}", perfTrace.Name, perfTrace.StartedAt,
            string.Join(", ", perfTrace.Entries.Select(e => $"{e.Name} {e.ElapsedMilliseconds:0.#} ms")));
        return Task.CompletedTask;
    }
}
