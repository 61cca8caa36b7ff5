/*
 * Fetches the allocation records of one document line through the hub's
 * DocumentLineAllocation_GetByDocumentLineIdAsync, with optional related data named in includes.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;
/// <summary>
/// API implementation of IDocumentLineAllocationService.
/// </summary>
public class ApiDocumentLineAllocationService : IDocumentLineAllocationService
{
	private readonly IApiClient _apiClient;

	public ApiDocumentLineAllocationService(IApiClient apiClient)
	{
		_apiClient = apiClient;
	}


	public async Task<List<DocumentLineAllocation>> GetByDocumentLineIdAsync(Guid documentLineId, string[]? includes = null)
	{
		return await _apiClient.Hub.DocumentLineAllocation_GetByDocumentLineIdAsync(documentLineId, includes);
	}
}
