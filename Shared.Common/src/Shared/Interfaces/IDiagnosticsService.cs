/*
 * Declares one asynchronous operation that logs a PerfTraceResult.
 */
using Shared.Common.Diagnostics.PerfTrace;
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface IDiagnosticsService
{
    Task LogPerfTraceAsync(PerfTraceResult perfTrace);
}
