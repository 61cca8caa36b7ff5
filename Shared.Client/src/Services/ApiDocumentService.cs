/*
 * Proxies document queries, navigation, paging and saves to the API hub's Document_ methods.
 * Navigation and one paging method are scoped by document type and series. Status changes and
 * saves await an entity event built from the document the server returned. Bulk sync returns the
 * hub's list without raising any event.
 */
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.ValueObjects;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;
namespace Shared.Client.Services;

public class ApiDocumentService : IDocumentService
{
	private readonly IApiClient _apiClient;
	private readonly IEntityEventStore _entityEventStore;

	public ApiDocumentService(IApiClient apiClient, IEntityEventStore entityEventStore)
	{
		_apiClient = apiClient;
		_entityEventStore = entityEventStore;
	}

	public async Task<List<Document>> GetAllAsync(DocumentFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
	{
		return await _apiClient.Hub.Document_GetAllAsync(filter,includes, includeDeleted);
	}

	/// <summary>
	/// Counts documents on the server with the same filter shape as GetAllAsync, so only a number
	/// comes back.
	/// </summary>
	public async Task<int> GetCountAsync(DocumentFilter? filter = null, bool includeDeleted = false)
	{
		return await _apiClient.Hub.Document_GetCountAsync(filter, includeDeleted);
	}

	public async Task<List<Document>> GetDocumentWithRelatedList(Guid id, string[]? includes = null)
	{
		return await _apiClient.Hub.Document_GetDocumentWithRelatedList(id, includes);
	}
	
	/// <summary>
	/// Both ids are nullable and are sent as given; the hub's nullable date is returned unchanged.
	/// </summary>
	public async Task<DateTime?> GetLastDateAsync(Guid? documentTypeId, Guid? seriesId)
	{
		return await _apiClient.Hub.Document_GetLastDateAsync(documentTypeId, seriesId);
	}

	/// <summary>
	/// GetLastUpdatedAtAsync and GetUpdatedSinceAsync take the same series and destination location
	/// filters, so a timestamp read from one can be passed to the other to fetch later changes.
	/// </summary>
	public async Task<DateTime?> GetLastUpdatedAtAsync(
		Guid? seriesId = null,
		Guid? destinationLocationId = null,
		bool includeDeleted = false)
	{
		return await _apiClient.Hub.Document_GetLastUpdatedAtAsync(seriesId, destinationLocationId, includeDeleted);
	}

	public async Task<List<Document>> GetUpdatedSinceAsync(
		DateTime dateTime,
		Guid? seriesId,
		Guid? destinationLocationId = null,
		string[]? includes = null,
		bool includeDeleted = false)
	{
		return await _apiClient.Hub.Document_GetUpdatedSinceAsync(dateTime, seriesId, destinationLocationId, includes, includeDeleted);
	}

	/// <summary>
	/// First, last, next and previous all work inside one document type and series. Next and
	/// previous also send currentId along with the optional orderCriteria.
	/// </summary>
	public async Task<Document?> GetFirstAsync(
		Guid documentTypeId,
		Guid seriesId,
		List<OrderCriterion<Document>>? orderCriteria = null,
		string[]? includes = null)
	{
		return await _apiClient.Hub.Document_GetFirstAsync(documentTypeId, seriesId, orderCriteria, includes);
	}

	public async Task<Document?> GetLastAsync(
		Guid documentTypeId,
		Guid seriesId,
		List<OrderCriterion<Document>>? orderCriteria = null,
		string[]? includes = null)
	{
		return await _apiClient.Hub.Document_GetLastAsync(documentTypeId, seriesId, orderCriteria, includes);
	}

	public async Task<Document?> GetNextAsync(
		Guid documentTypeId,
		Guid seriesId,
		Guid currentId,
		List<OrderCriterion<Document>>? orderCriteria = null,
		string[]? includes = null)
	{
		return await _apiClient.Hub.Document_GetNextAsync(documentTypeId, seriesId, currentId, orderCriteria, includes);
	}

	public async Task<Document?> GetPreviousAsync(
		Guid documentTypeId,
		Guid seriesId,
		Guid currentId,
		List<OrderCriterion<Document>>? orderCriteria = null,
		string[]? includes = null)
	{
		return await _apiClient.Hub.Document_GetPreviousAsync(documentTypeId, seriesId, currentId, orderCriteria, includes);
	}

	public async Task<Document?> SetDocumentStatusAsync(Guid documentId, string documentStatusCode)
	{
		var result = await _apiClient.Hub.Document_SetDocumentStatusAsync(documentId, documentStatusCode);
		// The event wraps the hub's returned document, which is asserted to be non-null. Raise is
		// awaited, so the method finishes only after that task completes.
		await _entityEventStore.Raise(new EntityUpdatedEvent<Document>(result!));
		return result;
	}

	public async Task<Document?> SaveDocumentAsync(Document document)
	{
		// This is read before the hub call, so the event type depends on what the caller sent. A
		// null Id raises a created event and any Id raises an updated event, whatever Id the
		// result carries.
		var isNew = document.Id == null;
		var result = await _apiClient.Hub.Document_SaveDocumentAsync(document);
		if (isNew) await _entityEventStore.Raise(new EntityCreatedEvent<Document>(result!));
		else await _entityEventStore.Raise(new EntityUpdatedEvent<Document>(result!));
		return result;
	}

	public async Task<Document?> FindByRelatedDocumentIdAsync(Guid id, string[]? includes = null)
	{
		return await _apiClient.Hub.Document_FindByRelatedDocumentIdAsync(id, includes);
	}

	public async Task<Document?> FindByProductionBatchIdAsync(Guid productionBatchId, string[]? includes = null)
	{
		return await _apiClient.Hub.Document_FindByProductionBatchIdAsync(productionBatchId, includes);
	}

	public async Task<Document?> FindByIdAsync(Guid id, string[]? includes = null)
	{
		return await _apiClient.Hub.Document_FindByIdAsync(id, includes);
	}

	public async Task<Document?> FindByBarcodeAsync(string barcode, string[]? includes = null)
	{
		return await _apiClient.Hub.Document_FindByBarcodeAsync(barcode, includes);
	}

	/// <summary>
	/// Unlike the carrier and customer versions, this paging call takes no filter.
	/// </summary>
	public async Task<PaginatedResult<Document>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
	{
		return await _apiClient.Hub.Document_GetPaginatedAsync(pageNumber, pageSize, search, includes);
	}

	/// <summary>
	/// Either id may be null and is sent as given; the page, search and includes parameters match
	/// GetPaginatedAsync.
	/// </summary>
	public async Task<PaginatedResult<Document>> GetPaginatedOfTypeAndSeriesAsync(Guid? documentTypeId, Guid? seriesId, int pageNumber, int pageSize, string? search = null, string[]? includes = null)
	{
		return await _apiClient.Hub.Document_GetPaginatedOfTypeAndSeriesAsync(documentTypeId, seriesId, pageNumber, pageSize, search, includes);
	}

	public async Task<List<Document>> SyncManyAsync(List<Document> documents)
	{
		// No entity event is raised here, unlike SaveDocumentAsync.
		return await _apiClient.Hub.Document_SyncManyAsync(documents);
	}
}
