/*
 * Reads a document's lines and adds or updates single lines through the hub's DocumentLine_
 * methods. Unlike the carrier and customer services, it raises no entity events after writes.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;
/// <summary>
/// API implementation of IDocumentLineService.
/// </summary>
public class ApiDocumentLineService : IDocumentLineService
{
	private readonly IApiClient _apiClient;

	public ApiDocumentLineService(IApiClient apiClient)
	{
		_apiClient = apiClient;
	}

	public Task<List<DocumentLine>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
	{
		// Document lines are not expected to be fetched globally through API.
		throw new NotImplementedException();
	}


	/// <summary>
	/// Lines are fetched for one document at a time, and includes names the related data to load
	/// with them.
	/// </summary>
	public async Task<List<DocumentLine>> GetByDocumentIdAsync(Guid documentId, string[]? includes = null)
	{
		return await _apiClient.Hub.DocumentLine_GetByDocumentIdAsync(documentId, includes);
	}

	public async Task<DocumentLine?> AddAsync(DocumentLine documentLine)
	{
		// Returns the line as the hub sends it back, which may be null.
		return await _apiClient.Hub.DocumentLine_AddAsync(documentLine);
	}

	public async Task<DocumentLine?> UpdateAsync(DocumentLine documentLine)
	{
		return await _apiClient.Hub.DocumentLine_UpdateAsync(documentLine);
	}
}
