/*
 * Sends performance trace results to the server through the hub's Diagnostics_LogPerfTraceAsync;
 * nothing is returned to the caller or kept locally.
 */
using Shared.Client.Interfaces;
using Shared.Common.Diagnostics;
using Shared.Common.Diagnostics.PerfTrace;
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiDiagnosticsService : IDiagnosticsService
{
	private readonly IApiClient _apiClient;
	private readonly IEntityEventStore _entityEventStore;

	public ApiDiagnosticsService(IApiClient apiClient, IEntityEventStore entityEventStore)
	{
		_apiClient = apiClient;
		_entityEventStore = entityEventStore;
	}

	// perfTraces
	public async Task LogPerfTraceAsync(PerfTraceResult perfTrace)
	{
		// Because the hub call is awaited, an exception from it reaches the caller.
		await _apiClient.Hub.Diagnostics_LogPerfTraceAsync(perfTrace);
	}


}
