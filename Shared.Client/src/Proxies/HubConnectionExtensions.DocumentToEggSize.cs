/*
 * Implements the document, driver and egg-related members of IApiHub as client-side proxies over a
 * SignalR hub connection. Every method passes its arguments unchanged, in the order they are
 * declared, to connection.InvokeAsync and returns that task, typed to the method's declared
 * result. The hub method name sent is the C# method name taken through nameof, so each name here
 * must stay identical to the server's hub method name. Nothing here validates, caches or retries,
 * and no state is used besides the shared connection. Once the connection is started, the methods
 * can be called in any order, and a server-side error shows up as a fault of the returned task.
 */
using Microsoft.AspNetCore.SignalR.Client;
namespace Shared.Client.Proxies;

public static partial class HubConnectionExtensions
{
    private sealed partial class GeneratedIApiHub : global::Shared.Interfaces.IApiHub
    {
        /// <summary>
        /// Sends four arguments in the order pageNumber, pageSize, search, includes. For example, a
        /// call with 2, 25, null and an empty array goes out as [2, 25, null, []], and the reply is
        /// read into a paginated result of documents.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Document>> Document_GetPaginatedAsync(
            int pageNumber,
            int pageSize,
            string? search,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Document>>(nameof(Document_GetPaginatedAsync), pageNumber, pageSize, search, includes);

        /// <summary>
        /// Unlike the first, last, next and previous document calls, both filters here are nullable
        /// Guids, so a null filter is forwarded as a null argument. How a null filter is treated is
        /// decided by the server, not by this proxy.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Document>> Document_GetPaginatedOfTypeAndSeriesAsync(
            global::System.Guid? documentTypeId,
            global::System.Guid? seriesId,
            int pageNumber,
            int pageSize,
            string? search,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Document>>(nameof(Document_GetPaginatedOfTypeAndSeriesAsync), documentTypeId, seriesId, pageNumber, pageSize, search, includes);

        /// <summary>
        /// The type and series ids come first and the order criteria list follows. The list is
        /// serialized as given, so the order of its elements is the order that reaches the server.
        /// The includes array may be null.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Document> Document_GetFirstAsync(
            global::System.Guid documentTypeId,
            global::System.Guid seriesId,
            global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Document>> orderCriteria,
            string[]? includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Document>(nameof(Document_GetFirstAsync), documentTypeId, seriesId, orderCriteria, includes);

        /// <summary>
        /// Takes the same four arguments in the same order as Document_GetFirstAsync and differs
        /// only in the hub method name. Calling one instead of the other changes which server
        /// method runs, not the payload.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Document> Document_GetLastAsync(
            global::System.Guid documentTypeId,
            global::System.Guid seriesId,
            global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Document>> orderCriteria,
            string[]? includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Document>(nameof(Document_GetLastAsync), documentTypeId, seriesId, orderCriteria, includes);

        /// <summary>
        /// currentId is the third argument, between the series id and the order criteria. Inserting
        /// a parameter here without matching the server's signature shifts every later argument by
        /// one position.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Document> Document_GetNextAsync(
            global::System.Guid documentTypeId,
            global::System.Guid seriesId,
            global::System.Guid currentId,
            global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Document>> orderCriteria,
            string[]? includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Document>(nameof(Document_GetNextAsync), documentTypeId, seriesId, currentId, orderCriteria, includes);

        /// <summary>
        /// Matches Document_GetNextAsync argument for argument; the direction of travel is carried
        /// only by the hub method name that nameof produces.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Document> Document_GetPreviousAsync(
            global::System.Guid documentTypeId,
            global::System.Guid seriesId,
            global::System.Guid currentId,
            global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Document>> orderCriteria,
            string[]? includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Document>(nameof(Document_GetPreviousAsync), documentTypeId, seriesId, currentId, orderCriteria, includes);

        /// <summary>
        /// Sends the document id and the status code string. The result is typed as a full document
        /// rather than a flag, so the caller gets back whatever document the server returns.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Document> Document_SetDocumentStatusAsync(
            global::System.Guid documentId,
            string documentStatusCode
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Document>(nameof(Document_SetDocumentStatusAsync), documentId, documentStatusCode);

        /// <summary>
        /// The whole document object is serialized as one argument, so every property the hub
        /// protocol serializes travels with it, including any nested data the caller has attached.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Document> Document_SaveDocumentAsync(
            global::Shared.Common.Entities.Document document
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Document>(nameof(Document_SaveDocumentAsync), document);

        /// <summary>
        /// The includes array is passed through untouched, so an empty array and null reach the
        /// server as different values.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentLine>> DocumentLine_GetByDocumentIdAsync(
            global::System.Guid documentId,
            string[] includes
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentLine>>(nameof(DocumentLine_GetByDocumentIdAsync), documentId, includes);

        /// <summary>
        /// The argument is a DocumentLine. Only its position and type matter on the wire.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.DocumentLine> DocumentLine_AddAsync(
            global::Shared.Common.Entities.DocumentLine documentLine
        ) => connection.InvokeAsync<global::Shared.Common.Entities.DocumentLine>(nameof(DocumentLine_AddAsync), documentLine);

        /// <summary>
        /// Sends the line as its single argument, in the same shape as DocumentLine_AddAsync. Only
        /// the hub method name tells the server which operation to run.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.DocumentLine> DocumentLine_UpdateAsync(
            global::Shared.Common.Entities.DocumentLine documentLine
        ) => connection.InvokeAsync<global::Shared.Common.Entities.DocumentLine>(nameof(DocumentLine_UpdateAsync), documentLine);

        /// <summary>
        /// Looks up allocations by the id of the line that owns them. The result is a list, so a
        /// caller that needs a single allocation must pick it out of the returned collection.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentLineAllocation>> DocumentLineAllocation_GetByDocumentLineIdAsync(
            global::System.Guid documentLineId,
            string[] includes
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentLineAllocation>>(nameof(DocumentLineAllocation_GetByDocumentLineIdAsync), documentLineId, includes);

        /// <summary>
        /// includeDeleted comes second, after includes. This is the reverse of the key-first order
        /// used by the find calls, and it must stay in step with the server method.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentType>> DocumentType_GetAllAsync(
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentType>>(nameof(DocumentType_GetAllAsync), includes, includeDeleted);

        /// <summary>
        /// The DateTime is serialized by whichever hub protocol is in use. Its Kind is not adjusted
        /// here, so the caller decides whether to pass local or UTC time.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentType>> DocumentType_GetUpdatedSinceAsync(
            global::System.DateTime dateTime,
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentType>>(nameof(DocumentType_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);

        /// <summary>
        /// Same two-argument shape as DocumentType_GetAllAsync, typed to a list of statuses.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentStatus>> DocumentStatus_GetAllAsync(
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentStatus>>(nameof(DocumentStatus_GetAllAsync), includes, includeDeleted);

        /// <summary>
        /// The status code string comes first, then includes. The code is sent exactly as given,
        /// with no trimming or change of case in this proxy.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.DocumentStatus> DocumentStatus_FindByCodeAsync(
            string code,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.DocumentStatus>(nameof(DocumentStatus_FindByCodeAsync), code, includes);

        /// <summary>
        /// Finds one mapping by its own id and returns a single entity rather than a list.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.DocumentTypeDocumentStatusMapping> DocumentTypeDocumentStatusMapping_FindByIdAsync(
            global::System.Guid id,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.DocumentTypeDocumentStatusMapping>(nameof(DocumentTypeDocumentStatusMapping_FindByIdAsync), id, includes);

        /// <summary>
        /// Forwards includeDeleted as a plain boolean; nothing here filters or reorders the
        /// returned list.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentTypeDocumentStatusMapping>> DocumentTypeDocumentStatusMapping_GetAllAsync(
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentTypeDocumentStatusMapping>>(nameof(DocumentTypeDocumentStatusMapping_GetAllAsync), includes, includeDeleted);

        /// <summary>
        /// Scoped by document type id. A caller that loads the types with DocumentType_GetAllAsync
        /// and then calls this for each type makes one round trip per type.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentTypeDocumentStatusMapping>> DocumentTypeDocumentStatusMapping_GetByDocumentTypeIdAsync(
            global::System.Guid documentTypeId,
            string[] includes
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentTypeDocumentStatusMapping>>(nameof(DocumentTypeDocumentStatusMapping_GetByDocumentTypeIdAsync), documentTypeId, includes);

        /// <summary>
        /// Three arguments in the order dateTime, includes, includeDeleted, which matches every
        /// other GetUpdatedSince call in this class.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentTypeDocumentStatusMapping>> DocumentTypeDocumentStatusMapping_GetUpdatedSinceAsync(
            global::System.DateTime dateTime,
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.DocumentTypeDocumentStatusMapping>>(nameof(DocumentTypeDocumentStatusMapping_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);

        /// <summary>
        /// Drivers can be looked up by two keys: this call uses the Guid id, and
        /// Driver_FindByCodeAsync uses the code string. Both send the key first and includes
        /// second.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Driver> Driver_FindByIdAsync(
            global::System.Guid id,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Driver>(nameof(Driver_FindByIdAsync), id, includes);

        /// <summary>
        /// The code is forwarded unchanged as the first argument, with no normalization on the
        /// client.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Driver> Driver_FindByCodeAsync(
            string code,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Driver>(nameof(Driver_FindByCodeAsync), code, includes);

        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.Driver>> Driver_GetAllAsync(
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.Driver>>(nameof(Driver_GetAllAsync), includes, includeDeleted);

        /// <summary>
        /// Same delta shape as the other GetUpdatedSince calls; the cutoff value is passed as is,
        /// so choosing it is left entirely to the caller.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.Driver>> Driver_GetUpdatedSinceAsync(
            global::System.DateTime dateTime,
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.Driver>>(nameof(Driver_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);

        /// <summary>
        /// Page number and page size are forwarded without range checks, so zero, negative or very
        /// large values reach the server as given.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Driver>> Driver_GetPaginatedAsync(
            int pageNumber,
            int pageSize,
            string? search,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Driver>>(nameof(Driver_GetPaginatedAsync), pageNumber, pageSize, search, includes);

        /// <summary>
        /// Driver navigation is not scoped by type or series. This call sends only orderCriteria
        /// and includes, two arguments instead of the four used by the document navigation calls.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Driver> Driver_GetFirstAsync(
            global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Driver>> orderCriteria,
            string[]? includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Driver>(nameof(Driver_GetFirstAsync), orderCriteria, includes);

        /// <summary>
        /// Same payload as Driver_GetFirstAsync; only the hub method name differs.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Driver> Driver_GetLastAsync(
            global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Driver>> orderCriteria,
            string[]? includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Driver>(nameof(Driver_GetLastAsync), orderCriteria, includes);

        /// <summary>
        /// currentId leads, followed by the criteria and includes. For example, a call with id X,
        /// one criterion and null includes goes out as [X, [criterion], null].
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Driver> Driver_GetNextAsync(
            global::System.Guid currentId,
            global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Driver>> orderCriteria,
            string[]? includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Driver>(nameof(Driver_GetNextAsync), currentId, orderCriteria, includes);

        /// <summary>
        /// The argument order matches Driver_GetNextAsync exactly.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Driver> Driver_GetPreviousAsync(
            global::System.Guid currentId,
            global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Driver>> orderCriteria,
            string[]? includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Driver>(nameof(Driver_GetPreviousAsync), currentId, orderCriteria, includes);

        /// <summary>
        /// Sends the whole driver and expects a driver back. The argument itself is not updated by
        /// this proxy, so a caller that needs the server's version must use the returned object.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Driver> Driver_AddAsync(
            global::Shared.Common.Entities.Driver driver
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Driver>(nameof(Driver_AddAsync), driver);

        /// <summary>
        /// Same shape as Driver_AddAsync; the two differ only in the hub method name sent.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.Driver> Driver_UpdateAsync(
            global::Shared.Common.Entities.Driver driver
        ) => connection.InvokeAsync<global::Shared.Common.Entities.Driver>(nameof(Driver_UpdateAsync), driver);

        /// <summary>
        /// Sends the entire driver rather than only its id and returns the bool read from the
        /// server's reply.
        /// </summary>
        public global::System.Threading.Tasks.Task<bool> Driver_DeleteAsync(
            global::Shared.Common.Entities.Driver driver
        ) => connection.InvokeAsync<bool>(nameof(Driver_DeleteAsync), driver);

        /// <summary>
        /// The list is sent as one argument, not as one invocation per driver. The whole batch
        /// travels in a single message, and the outcome comes back as one SaveManyResult.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Interfaces.SaveManyResult> Driver_SaveManyAsync(
            global::System.Collections.Generic.List<global::Shared.Common.Entities.Driver> drivers
        ) => connection.InvokeAsync<global::Shared.Interfaces.SaveManyResult>(nameof(Driver_SaveManyAsync), drivers);

        /// <summary>
        /// Egg grader types are only read in this class: there are list, delta and find-by-id
        /// calls, but no add, update or delete.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderType>> EggGraderType_GetAllAsync(
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderType>>(nameof(EggGraderType_GetAllAsync), includes, includeDeleted);

        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderType>> EggGraderType_GetUpdatedSinceAsync(
            global::System.DateTime dateTime,
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderType>>(nameof(EggGraderType_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);

        /// <summary>
        /// The id argument comes before includes, as in every FindById call in this class.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.EggGraderType> EggGraderType_FindByIdAsync(
            global::System.Guid id,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.EggGraderType>(nameof(EggGraderType_FindByIdAsync), id, includes);

        /// <summary>
        /// Lists egg grader to production system mappings with the usual includes array and deleted
        /// flag.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderProductionSystemMapping>> EggGraderProductionSystemMapping_GetAllAsync(
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderProductionSystemMapping>>(nameof(EggGraderProductionSystemMapping_GetAllAsync), includes, includeDeleted);

        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderProductionSystemMapping>> EggGraderProductionSystemMapping_GetUpdatedSinceAsync(
            global::System.DateTime dateTime,
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderProductionSystemMapping>>(nameof(EggGraderProductionSystemMapping_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);

        /// <summary>
        /// Returns a single mapping, looked up by the mapping's own id rather than by the grader's
        /// id.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.EggGraderProductionSystemMapping> EggGraderProductionSystemMapping_FindByIdAsync(
            global::System.Guid id,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.EggGraderProductionSystemMapping>(nameof(EggGraderProductionSystemMapping_FindByIdAsync), id, includes);

        /// <summary>
        /// The argument selects mappings by egg grader. It is sent positionally like every other
        /// argument.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderProductionSystemMapping>> EggGraderProductionSystemMapping_GetByEggGraderIdAsync(
            global::System.Guid eggGraderId,
            string[] includes
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderProductionSystemMapping>>(nameof(EggGraderProductionSystemMapping_GetByEggGraderIdAsync), eggGraderId, includes);

        /// <summary>
        /// Unlike the grader types, these mappings also have add, update and delete calls. Each of
        /// them sends the whole mapping as its single argument.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.EggGraderProductionSystemMapping> EggGraderProductionSystemMapping_AddAsync(
            global::Shared.Common.Entities.EggGraderProductionSystemMapping eggGraderProductionSystemMapping
        ) => connection.InvokeAsync<global::Shared.Common.Entities.EggGraderProductionSystemMapping>(nameof(EggGraderProductionSystemMapping_AddAsync), eggGraderProductionSystemMapping);

        /// <summary>
        /// The mapping is not modified in place; a caller that needs the server's version must use
        /// the returned entity.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.EggGraderProductionSystemMapping> EggGraderProductionSystemMapping_UpdateAsync(
            global::Shared.Common.Entities.EggGraderProductionSystemMapping eggGraderProductionSystemMapping
        ) => connection.InvokeAsync<global::Shared.Common.Entities.EggGraderProductionSystemMapping>(nameof(EggGraderProductionSystemMapping_UpdateAsync), eggGraderProductionSystemMapping);

        /// <summary>
        /// Returns a bool from the server. A server-side exception produces a faulted task, not
        /// false.
        /// </summary>
        public global::System.Threading.Tasks.Task<bool> EggGraderProductionSystemMapping_DeleteAsync(
            global::Shared.Common.Entities.EggGraderProductionSystemMapping eggGraderProductionSystemMapping
        ) => connection.InvokeAsync<bool>(nameof(EggGraderProductionSystemMapping_DeleteAsync), eggGraderProductionSystemMapping);

        /// <summary>
        /// Lists egg graders; the arguments are the includes array followed by the deleted flag.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGrader>> EggGrader_GetAllAsync(
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGrader>>(nameof(EggGrader_GetAllAsync), includes, includeDeleted);

        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGrader>> EggGrader_GetUpdatedSinceAsync(
            global::System.DateTime dateTime,
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGrader>>(nameof(EggGrader_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);

        /// <summary>
        /// Same paging shape as the document and driver paging calls: page number, page size,
        /// optional search text, then includes.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.EggGrader>> EggGrader_GetPaginatedAsync(
            int pageNumber,
            int pageSize,
            string? search,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.EggGrader>>(nameof(EggGrader_GetPaginatedAsync), pageNumber, pageSize, search, includes);

        /// <summary>
        /// Looks up an egg grader by its Guid id, with the id sent first and includes second.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.EggGrader> EggGrader_FindByIdAsync(
            global::System.Guid id,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.EggGrader>(nameof(EggGrader_FindByIdAsync), id, includes);

        /// <summary>
        /// Looks up a grader by code string, mirroring Driver_FindByCodeAsync.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.EggGrader> EggGrader_FindByCodeAsync(
            string code,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.EggGrader>(nameof(EggGrader_FindByCodeAsync), code, includes);

        /// <summary>
        /// Add, update and delete for graders each send the full entity as their only argument.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.EggGrader> EggGrader_AddAsync(
            global::Shared.Common.Entities.EggGrader eggGrader
        ) => connection.InvokeAsync<global::Shared.Common.Entities.EggGrader>(nameof(EggGrader_AddAsync), eggGrader);

        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.EggGrader> EggGrader_UpdateAsync(
            global::Shared.Common.Entities.EggGrader eggGrader
        ) => connection.InvokeAsync<global::Shared.Common.Entities.EggGrader>(nameof(EggGrader_UpdateAsync), eggGrader);

        /// <summary>
        /// Returns the bool read from the server's reply; the grader is sent whole rather than by
        /// id.
        /// </summary>
        public global::System.Threading.Tasks.Task<bool> EggGrader_DeleteAsync(
            global::Shared.Common.Entities.EggGrader eggGrader
        ) => connection.InvokeAsync<bool>(nameof(EggGrader_DeleteAsync), eggGrader);

        /// <summary>
        /// Lists every grader product, across all graders, with the usual includes and deleted
        /// flag.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderProduct>> EggGraderProduct_GetAllAsync(
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderProduct>>(nameof(EggGraderProduct_GetAllAsync), includes, includeDeleted);

        /// <summary>
        /// Sends the grader id first, then includes, in the same order as
        /// EggGraderProductionSystemMapping_GetByEggGraderIdAsync.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderProduct>> EggGraderProduct_GetByEggGraderIdAsync(
            global::System.Guid eggGraderId,
            string[] includes
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGraderProduct>>(nameof(EggGraderProduct_GetByEggGraderIdAsync), eggGraderId, includes);

        /// <summary>
        /// Products use a single save call instead of separate add and update calls, and the
        /// product is the only argument.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.EggGraderProduct> EggGraderProduct_SaveAsync(
            global::Shared.Common.Entities.EggGraderProduct eggGraderProduct
        ) => connection.InvokeAsync<global::Shared.Common.Entities.EggGraderProduct>(nameof(EggGraderProduct_SaveAsync), eggGraderProduct);

        /// <summary>
        /// Defects are a read-only list in this class, fetched whole with the includes array and
        /// the deleted flag.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggDefect>> EggDefect_GetAllAsync(
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggDefect>>(nameof(EggDefect_GetAllAsync), includes, includeDeleted);

        /// <summary>
        /// Grades are read the same way as defects: a full list with no paging, lookup or write
        /// calls here.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGrade>> EggGrade_GetAllAsync(
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggGrade>>(nameof(EggGrade_GetAllAsync), includes, includeDeleted);

        /// <summary>
        /// Production systems have a full list call and a delta call, both with the deleted flag as
        /// their last argument.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggProductionSystem>> EggProductionSystem_GetAllAsync(
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggProductionSystem>>(nameof(EggProductionSystem_GetAllAsync), includes, includeDeleted);

        /// <summary>
        /// Follows the shared GetUpdatedSince argument order: dateTime, includes, includeDeleted.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggProductionSystem>> EggProductionSystem_GetUpdatedSinceAsync(
            global::System.DateTime dateTime,
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggProductionSystem>>(nameof(EggProductionSystem_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);

        /// <summary>
        /// Egg sizes have find-by-id, list, paging, first and last calls in this class, but no
        /// next, previous or write calls.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.EggSize> EggSize_FindByIdAsync(
            global::System.Guid id,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.EggSize>(nameof(EggSize_FindByIdAsync), id, includes);

        /// <summary>
        /// Lists egg sizes, with includes sent before the deleted flag.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggSize>> EggSize_GetAllAsync(
            string[] includes,
            bool includeDeleted
        ) => connection.InvokeAsync<global::System.Collections.Generic.List<global::Shared.Common.Entities.EggSize>>(nameof(EggSize_GetAllAsync), includes, includeDeleted);

        /// <summary>
        /// Paging arguments are forwarded unchecked, in the same order as every other GetPaginated
        /// call in this class.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.EggSize>> EggSize_GetPaginatedAsync(
            int pageNumber,
            int pageSize,
            string? search,
            string[] includes
        ) => connection.InvokeAsync<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.EggSize>>(nameof(EggSize_GetPaginatedAsync), pageNumber, pageSize, search, includes);

        /// <summary>
        /// Like the driver calls, egg size navigation carries no type or series filter, only the
        /// criteria list and optional includes.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.EggSize> EggSize_GetFirstAsync(
            global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.EggSize>> orderCriteria,
            string[]? includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.EggSize>(nameof(EggSize_GetFirstAsync), orderCriteria, includes);

        /// <summary>
        /// Same two arguments as EggSize_GetFirstAsync; only the hub method name differs.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Shared.Common.Entities.EggSize> EggSize_GetLastAsync(
            global::System.Collections.Generic.List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.EggSize>> orderCriteria,
            string[]? includes
        ) => connection.InvokeAsync<global::Shared.Common.Entities.EggSize>(nameof(EggSize_GetLastAsync), orderCriteria, includes);
    }

}
