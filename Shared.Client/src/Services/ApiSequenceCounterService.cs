/*
 * Obtains the next lot, SSCC and LPN sequence numbers by passing each request to the remote hub
 * and returning the number it gives back.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiSequenceCounterService : ISequenceCounterService
{
    private readonly IApiClient _apiClient;
    private readonly IEntityEventStore _entityEventStore;

    public ApiSequenceCounterService(IApiClient apiClient, IEntityEventStore entityEventStore)
    {
        _apiClient = apiClient;
        _entityEventStore = entityEventStore;
    }

    public async Task<long> AllocateNextLotNumberAsync(DateTime productionDate)
    {
        return await _apiClient.Hub.SequenceCounter_AllocateNextLotNumberAsync(productionDate);
    }

    /// <summary>
    /// The GS1 prefix and extension digit are sent as given, with no length or range check here.
    /// </summary>
    public async Task<long> AllocateNextSsccNumberAsync(string gs1Prefix, int extensionDigit)
    {
        return await _apiClient.Hub.SequenceCounter_GetNextSsccNumberAsync(gs1Prefix, extensionDigit);
    }

    /// <summary>
    /// The LPN number comes from the hub based on the series, destination location and date passed
    /// in.
    /// </summary>
    public async Task<long> AllocateNextLpnNumberAsync(Series series, Location destinationLocation, DateTime date)
    {
        return await _apiClient.Hub.SequenceCounter_GetNextLpnNumberAsync(series, destinationLocation, date);
    }
}
