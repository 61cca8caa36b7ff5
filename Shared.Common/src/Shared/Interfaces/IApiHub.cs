/*
 * Declares the hub's remote API as one interface of asynchronous methods named Entity_Operation,
 * spanning master data, documents and leases, inventory, production runs, terminals, report files
 * and sequence counters. Every method returns a Task, so each call is awaited. The Find methods
 * declare nullable results, and collection queries return lists or PaginatedResult pages. Many
 * reads take an optional includes array and an includeDeleted flag that defaults to false.
 * Navigation methods take a current id plus a list of OrderCriterion<T>, the element type
 * LinqExtensions.OrderBy reads as a main key followed by tie-breakers. The GenerateShape attribute
 * has PolyType's source generator emit a shape for the interface at build time, which is why the
 * interface is declared partial.
 */
using Shared.Extensions;
using System.Linq.Expressions;
using PolyType;
using Shared.Common.Interfaces;
using Shared.Common.Entities;
using Shared.Common.ValueObjects;
using Shared.Common;
using Shared.Common.Diagnostics.PerfTrace;
using Shared.Common.Enums;
using Shared.Common.Filters;
using Shared.Common.Models;
using NuGet.Versioning;
using DynamicData;
using Microsoft.Extensions.Caching.Memory;

namespace Shared.Interfaces;

[GenerateShape]
public partial interface IApiHub : IClientApi
{
    /// <summary>
    /// The criteria list has the element type LinqExtensions.OrderBy consumes. Fed to it, [A
    /// ascending, B descending] becomes OrderBy(A).ThenByDescending(B), while a null or empty list
    /// leaves the query's order untouched. currentId is the record the step starts from.
    /// </summary>
    Task<Product> Product_GetNextAsync(Guid currentId, List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null);

    /// <summary>
    /// Mirrors Product_GetNextAsync parameter for parameter, so one criteria list and one includes
    /// array can be reused for both directions.
    /// </summary>
    Task<Product> Product_GetPreviousAsync(Guid currentId, List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null);

    /// <summary>
    /// Add and Update each return a Product rather than a bare Task, so the caller receives the
    /// entity as the hub hands it back. Delete reports its outcome as a bool instead.
    /// </summary>
    Task<Product> Product_AddAsync(Product product);

    Task<Product> Product_UpdateAsync(Product product);

    Task<bool> Product_DeleteAsync(Product product);

    /// <summary>
    /// Saves a whole list in one call and reports through a single SaveManyResult, rather than
    /// returning one entity per item as the single-entity add and update do.
    /// </summary>
    Task<SaveManyResult> Product_SaveManyAsync(List<Product> products);

    /// <summary>
    /// Returns a bare Task, so the caller can await completion or a fault but gets no value back.
    /// </summary>
    Task Cache_ClearServerCacheAsync();

    /// <summary>
    /// SemanticVersion is the NuGet.Versioning type, and the result is nullable, so the caller
    /// handles null before comparing. Versions compare by major, minor and patch as numbers, so
    /// 1.2.10 sorts after 1.2.9, the reverse of a plain string comparison.
    /// </summary>
    Task<SemanticVersion?> Release_GetServerVersionAsync();

    Task<SemanticVersion?> Release_CheckForServerUpdatesAsync();

    /// <summary>
    /// Takes a non-null SemanticVersion, so a null from either version query above must be filtered
    /// out before this call. The bool carries the outcome.
    /// </summary>
    Task<bool> Release_ApplyServerUpdateAsync(SemanticVersion version);

    /// <summary>
    /// Returns bare Guids; details for any of them can be fetched through Terminal_FindByIdAsync.
    /// </summary>
    Task<List<Guid>> Hub_GetConnectedTerminalIdsAsync();

    /// <summary>
    /// Both login methods declare a non-nullable AuthLoginResult, so callers read the outcome from
    /// that object rather than testing for null.
    /// </summary>
    Task<AuthLoginResult> Auth_Login(string username, string password);

    Task<AuthLoginResult> Auth_LoginWithPinCode(string pinCode);

    /// <summary>
    /// This is the pattern the GetAll methods share: includes defaults to null and includeDeleted
    /// to false, so a bare call passes neither, and true has to be passed explicitly to ask for
    /// deleted rows as well.
    /// </summary>
    Task<List<ActivityStatus>> ActivityStatus_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<Address>> Address_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    /// <summary>
    /// Lookups by id, code or VAT number are declared nullable, so callers must check for null
    /// before using the carrier.
    /// </summary>
    Task<Carrier?> Carrier_FindByIdAsync(Guid id, string[]? includes = null);

    Task<Carrier?> Carrier_FindByCodeAsync(string code, string[]? includes = null);

    Task<Carrier?> Carrier_FindByVatNumberAsync(string vatNumber, string[]? includes = null);

    /// <summary>
    /// CarrierFilter is optional but comes before includes, so a positional call that passes
    /// includes must supply the filter, or null, first.
    /// </summary>
    Task<List<Carrier>> Carrier_GetAllAsync(CarrierFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    /// <summary>
    /// The GetUpdatedSince methods take a DateTime cut-off plus the same includes and
    /// includeDeleted options as the matching GetAll.
    /// </summary>
    Task<List<Carrier>> Carrier_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    /// <summary>
    /// Pages come back wrapped in PaginatedResult. pageNumber and pageSize are required ints, while
    /// search, filter and includes are optional.
    /// </summary>
    Task<PaginatedResult<Carrier>> Carrier_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, CarrierFilter? filter = null, string[]? includes = null);

    /// <summary>
    /// Takes the same page and search parameters as Carrier_GetPaginatedAsync, but a list of
    /// non-generic SerializableOrderCriterion stands where the filter was. The navigation methods
    /// use the generic OrderCriterion&lt;Carrier&gt; instead.
    /// </summary>
    Task<PaginatedResult<Carrier>> Carrier_GetPaginated2Async(int pageNumber, int pageSize, string? search = null, List<SerializableOrderCriterion>? serializableOrderCriteria = null, string[]? includes = null);

    /// <summary>
    /// First and last share the criteria parameter type with next and previous, so one list can
    /// drive all four navigation calls.
    /// </summary>
    Task<Carrier?> Carrier_GetFirstAsync(List<OrderCriterion<Carrier>>? orderCriteria = null, string[]? includes = null);

    Task<Carrier?> Carrier_GetLastAsync(List<OrderCriterion<Carrier>>? orderCriteria = null, string[]? includes = null);

    /// <summary>
    /// Returns Carrier?, so a caller stepping from currentId must handle a null result.
    /// </summary>
    Task<Carrier?> Carrier_GetNextAsync(Guid currentId, List<OrderCriterion<Carrier>>? orderCriteria = null, string[]? includes = null);

    Task<Carrier?> Carrier_GetPreviousAsync(Guid currentId, List<OrderCriterion<Carrier>>? orderCriteria = null, string[]? includes = null);

    /// <summary>
    /// Carriers use separate Add, Update and Delete calls, whereas some entities here, such as
    /// EggSize or Lot, expose a single Save instead.
    /// </summary>
    Task<Carrier> Carrier_AddAsync(Carrier carrier);

    Task<Carrier> Carrier_UpdateAsync(Carrier carrier);

    Task<bool> Carrier_DeleteAsync(Carrier carrier);

    Task<SaveManyResult> Carrier_SaveManyAsync(List<Carrier> carriers);

    /// <summary>
    /// Takes no arguments and returns a nullable Company, so the caller handles null before reading
    /// any field.
    /// </summary>
    Task<Company?> Company_GetAsync();

    /// <summary>
    /// Takes and returns a non-null Company. The interface has no add or delete counterpart for it.
    /// </summary>
    Task<Company> Company_UpdateAsync(Company company);

    Task<BOM?> BOM_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<BOM>> BOM_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    /// <summary>
    /// Returns a list rather than a single nullable BOM for the given productId.
    /// </summary>
    Task<List<BOM>> BOM_GetByProductIdAsync(Guid productId, string[]? includes = null);

    Task<BOM> BOM_AddAsync(BOM bom);

    Task<BOM> BOM_UpdateAsync(BOM bom);

    Task<bool> BOM_DeleteAsync(BOM bom);

    /// <summary>
    /// In ISO 3166-1 alpha-2 a country code is two letters, for example "FR". The parameter is a
    /// plain string, so the signature itself enforces no length.
    /// </summary>
    Task<Country?> Country_FindByIso2Async(string iso2, string[]? includes = null);

    Task<List<Country>> Country_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<Customer?> Customer_FindByIdAsync(Guid id, string[]? includes = null);

    Task<Customer?> Customer_FindByCodeAsync(string code, string[]? includes = null);

    Task<Customer?> Customer_FindByVatNumberAsync(string vatNumber, string[]? includes = null);

    Task<List<Customer>> Customer_GetAllAsync(CustomerFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    Task<List<Customer>> Customer_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<Customer>> Customer_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, CustomerFilter? filter = null, string[]? includes = null);

    Task<PaginatedResult<Customer>> Customer_GetPaginated2Async(int pageNumber, int pageSize, string? search = null, List<SerializableOrderCriterion>? serializableOrderCriteria = null, string[]? includes = null);

    Task<Customer?> Customer_GetFirstAsync(List<OrderCriterion<Customer>>? orderCriteria = null, string[]? includes = null);

    Task<Customer?> Customer_GetLastAsync(List<OrderCriterion<Customer>>? orderCriteria = null, string[]? includes = null);

    Task<Customer?> Customer_GetNextAsync(Guid currentId, List<OrderCriterion<Customer>>? orderCriteria = null, string[]? includes = null);

    Task<Customer?> Customer_GetPreviousAsync(Guid currentId, List<OrderCriterion<Customer>>? orderCriteria = null, string[]? includes = null);

    Task<Customer> Customer_AddAsync(Customer customer);

    Task<Customer> Customer_UpdateAsync(Customer customer);

    Task<bool> Customer_DeleteAsync(Customer customer);

    Task<SaveManyResult> Customer_SaveManyAsync(List<Customer> customers);

    /// <summary>
    /// Returns a bare Task, so apart from a faulted task the caller learns nothing back about the
    /// logged trace.
    /// </summary>
    Task Diagnostics_LogPerfTraceAsync(PerfTraceResult perfTraceResult);

    /// <summary>
    /// Returns an IReadOnlyCollection rather than a List, so callers can count and enumerate the
    /// leases, but the declared type offers no Add or Remove.
    /// </summary>
    Task<IReadOnlyCollection<DocumentLease>> DocumentLease_GetActiveAsync();

    Task<DocumentLease?> DocumentLease_FindByDocumentIdAsync(Guid documentId);

    /// <summary>
    /// Takes the document, the requesting terminal and a time-to-live such as
    /// TimeSpan.FromSeconds(30), and returns a nullable lease that the caller must check before
    /// use.
    /// </summary>
    Task<DocumentLease?> DocumentLease_AcquireAsync(Guid documentId, Guid terminalId, TimeSpan ttl);

    /// <summary>
    /// Takes the lease object itself rather than its documentId, plus a fresh ttl. The caller
    /// therefore keeps the DocumentLease returned by acquire to pass in here.
    /// </summary>
    Task<DocumentLease?> DocumentLease_RenewAsync(DocumentLease documentLease, TimeSpan ttl);

    /// <summary>
    /// Also takes the lease object rather than an id, and reports the outcome as a bool.
    /// </summary>
    Task<bool> DocumentLease_ReleaseAsync(DocumentLease documentLease);

    /// <summary>
    /// Has the same parameters and nullable result as DocumentLease_AcquireAsync, so the two calls
    /// are interchangeable at the call site.
    /// </summary>
    Task<DocumentLease?> DocumentLease_ForceAcquireAsync(Guid documentId, Guid terminalId, TimeSpan ttl);

    Task<List<Document>> Document_GetAllAsync(DocumentFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    /// <summary>
    /// Unlike Document_GetAllAsync, the filter here is non-nullable and has no default, so every
    /// call must pass a DocumentFilter.
    /// </summary>
    Task<int> Document_GetCountAsync(DocumentFilter filter, bool includeDeleted = false);

    /// <summary>
    /// Returns a list of documents for a single id, not one document.
    /// </summary>
    Task<List<Document>> Document_GetDocumentWithRelatedList(Guid id, string[]? includes = null);

    /// <summary>
    /// The status is passed as a code string, the same key DocumentStatus_FindByCodeAsync accepts,
    /// and the Document comes back non-null.
    /// </summary>
    Task<Document> Document_SetDocumentStatusAsync(Guid documentId, string documentStatusCode);

    Task<Document> Document_SaveDocumentAsync(Document document);

    /// <summary>
    /// Returns the documents as a list rather than a SaveManyResult, unlike the SaveMany methods of
    /// the master-data entities.
    /// </summary>
    Task<List<Document>> Document_SyncManyAsync(List<Document> documents);

    /// <summary>
    /// Both ids are nullable but have no defaults, so a caller must pass each one, null included.
    /// </summary>
    Task<DateTime?> Document_GetLastDateAsync(Guid? documentTypeId, Guid? seriesId);

    /// <summary>
    /// Every parameter has a default, so a bare call is valid. The DateTime? result must be
    /// null-checked before it can serve as the DateTime cut-off of Document_GetUpdatedSinceAsync.
    /// </summary>
    Task<DateTime?> Document_GetLastUpdatedAtAsync(Guid? seriesId = null, Guid? destinationLocationId = null, bool includeDeleted = false);

    /// <summary>
    /// seriesId is nullable but has no default and sits before the optional parameters, so it must
    /// always be supplied, even when it is null.
    /// </summary>
    Task<List<Document>> Document_GetUpdatedSinceAsync(DateTime dateTime, Guid? seriesId, Guid? destinationLocationId = null, string[]? includes = null, bool includeDeleted = false);

    Task<Document?> Document_FindByIdAsync(Guid id, string[]? includes = null);

    Task<Document?> Document_FindByProductionBatchIdAsync(Guid productionBatchId, string[]? includes = null);

    /// <summary>
    /// The barcode is a string, so leading zeros survive; a code such as 0012345 would become 12345
    /// if held as an integer.
    /// </summary>
    Task<Document?> Document_FindByBarcodeAsync(string barcode, string[]? includes = null);

    Task<Document?> Document_FindByRelatedDocumentIdAsync(Guid id, string[]? includes = null);

    Task<PaginatedResult<Document>> Document_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    /// <summary>
    /// The type and series ids come first and are nullable but required. The paging arguments
    /// follow them, whereas the Document_GetFirstAsync family takes non-null ids.
    /// </summary>
    Task<PaginatedResult<Document>> Document_GetPaginatedOfTypeAndSeriesAsync(Guid? documentTypeId, Guid? seriesId, int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    /// <summary>
    /// documentTypeId and seriesId are non-nullable Guids placed before the criteria, so every
    /// document navigation call is scoped by both.
    /// </summary>
    Task<Document?> Document_GetFirstAsync(Guid documentTypeId, Guid seriesId, List<OrderCriterion<Document>>? orderCriteria = null, string[]? includes = null);

    Task<Document?> Document_GetLastAsync(Guid documentTypeId, Guid seriesId, List<OrderCriterion<Document>>? orderCriteria = null, string[]? includes = null);

    /// <summary>
    /// currentId comes third, after the type and series ids. All three are Guids, so a positional
    /// swap still compiles, and callers must keep the order by hand or use named arguments.
    /// </summary>
    Task<Document?> Document_GetNextAsync(Guid documentTypeId, Guid seriesId, Guid currentId, List<OrderCriterion<Document>>? orderCriteria = null, string[]? includes = null);

    Task<Document?> Document_GetPreviousAsync(Guid documentTypeId, Guid seriesId, Guid currentId, List<OrderCriterion<Document>>? orderCriteria = null, string[]? includes = null);

    Task<List<DocumentLine>> DocumentLine_GetByDocumentIdAsync(Guid documentId, string[]? includes = null);

    /// <summary>
    /// DocumentLine has Add and Update but no delete method in this interface.
    /// </summary>
    Task<DocumentLine> DocumentLine_AddAsync(DocumentLine documentLine);

    Task<DocumentLine> DocumentLine_UpdateAsync(DocumentLine documentLine);

    Task<List<DocumentLineAllocation>> DocumentLineAllocation_GetByDocumentLineIdAsync(Guid documentLineId, string[]? includes = null);

    Task<DocumentStatus?> DocumentStatus_FindByCodeAsync(string code, string[]? includes = null);

    Task<List<DocumentStatus>> DocumentStatus_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<DocumentType>> DocumentType_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<DocumentType>> DocumentType_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<DocumentTypeDocumentStatusMapping?> DocumentTypeDocumentStatusMapping_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<DocumentTypeDocumentStatusMapping>> DocumentTypeDocumentStatusMapping_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<DocumentTypeDocumentStatusMapping>> DocumentTypeDocumentStatusMapping_GetByDocumentTypeIdAsync(Guid documentTypeId, string[]? includes = null);

    Task<List<DocumentTypeDocumentStatusMapping>> DocumentTypeDocumentStatusMapping_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<Driver?> Driver_FindByIdAsync(Guid id, string[]? includes = null);

    Task<Driver?> Driver_FindByCodeAsync(string code, string[]? includes = null);

    Task<List<Driver>> Driver_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<Driver>> Driver_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<Driver>> Driver_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<Driver?> Driver_GetFirstAsync(List<OrderCriterion<Driver>>? orderCriteria = null, string[]? includes = null);

    Task<Driver?> Driver_GetLastAsync(List<OrderCriterion<Driver>>? orderCriteria = null, string[]? includes = null);

    Task<Driver?> Driver_GetNextAsync(Guid currentId, List<OrderCriterion<Driver>>? orderCriteria = null, string[]? includes = null);

    Task<Driver?> Driver_GetPreviousAsync(Guid currentId, List<OrderCriterion<Driver>>? orderCriteria = null, string[]? includes = null);

    Task<Driver> Driver_AddAsync(Driver driver);

    Task<Driver> Driver_UpdateAsync(Driver driver);

    Task<bool> Driver_DeleteAsync(Driver driver);

    Task<SaveManyResult> Driver_SaveManyAsync(List<Driver> drivers);

    Task<List<EggDefect>> EggDefect_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<EggGraderType>> EggGraderType_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<EggGraderType>> EggGraderType_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<EggGraderType?> EggGraderType_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<EggGraderProductionSystemMapping>> EggGraderProductionSystemMapping_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<EggGraderProductionSystemMapping>> EggGraderProductionSystemMapping_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<EggGraderProductionSystemMapping?> EggGraderProductionSystemMapping_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<EggGraderProductionSystemMapping>> EggGraderProductionSystemMapping_GetByEggGraderIdAsync(Guid eggGraderId, string[]? includes = null);

    Task<EggGraderProductionSystemMapping> EggGraderProductionSystemMapping_AddAsync(EggGraderProductionSystemMapping eggGraderProductionSystemMapping);

    Task<EggGraderProductionSystemMapping> EggGraderProductionSystemMapping_UpdateAsync(EggGraderProductionSystemMapping eggGraderProductionSystemMapping);

    Task<bool> EggGraderProductionSystemMapping_DeleteAsync(EggGraderProductionSystemMapping eggGraderProductionSystemMapping);

    Task<List<EggGrader>> EggGrader_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<EggGrader>> EggGrader_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<EggGrader>> EggGrader_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<EggGrader?> EggGrader_FindByIdAsync(Guid id, string[]? includes = null);

    Task<EggGrader?> EggGrader_FindByCodeAsync(string code, string[]? includes = null);

    Task<EggGrader> EggGrader_AddAsync(EggGrader eggGrader);

    Task<EggGrader> EggGrader_UpdateAsync(EggGrader eggGrader);

    Task<bool> EggGrader_DeleteAsync(EggGrader eggGrader);

    Task<List<EggGraderProduct>> EggGraderProduct_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<EggGraderProduct>> EggGraderProduct_GetByEggGraderIdAsync(Guid eggGraderId, string[]? includes = null);

    /// <summary>
    /// EggGraderProduct has a single Save in place of separate add and update calls, and the call
    /// returns the entity.
    /// </summary>
    Task<EggGraderProduct> EggGraderProduct_SaveAsync(EggGraderProduct eggGraderProduct);

    Task<List<EggGrade>> EggGrade_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<EggProductionSystem>> EggProductionSystem_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<EggProductionSystem>> EggProductionSystem_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<EggSize?> EggSize_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<EggSize>> EggSize_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<EggSize>> EggSize_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<EggSize?> EggSize_GetFirstAsync(List<OrderCriterion<EggSize>>? orderCriteria = null, string[]? includes = null);

    Task<EggSize?> EggSize_GetLastAsync(List<OrderCriterion<EggSize>>? orderCriteria = null, string[]? includes = null);

    Task<EggSize?> EggSize_GetNextAsync(Guid currentId, List<OrderCriterion<EggSize>>? orderCriteria = null, string[]? includes = null);

    Task<EggSize?> EggSize_GetPreviousAsync(Guid currentId, List<OrderCriterion<EggSize>>? orderCriteria = null, string[]? includes = null);

    /// <summary>
    /// EggSize has the full set of navigation methods but only one Save in place of Add and Update,
    /// and no delete.
    /// </summary>
    Task<EggSize> EggSize_SaveAsync(EggSize eggSize);

    Task<Employee?> Employee_FindByIdAsync(Guid id, string[]? includes = null);

    Task<Employee?> Employee_FindByCodeAsync(string code, string[]? includes = null);

    Task<List<Employee>> Employee_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<Employee>> Employee_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<Employee>> Employee_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<Employee?> Employee_GetFirstAsync(List<OrderCriterion<Employee>>? orderCriteria = null, string[]? includes = null);

    Task<Employee?> Employee_GetLastAsync(List<OrderCriterion<Employee>>? orderCriteria = null, string[]? includes = null);

    Task<Employee?> Employee_GetNextAsync(Guid currentId, List<OrderCriterion<Employee>>? orderCriteria = null, string[]? includes = null);

    Task<Employee?> Employee_GetPreviousAsync(Guid currentId, List<OrderCriterion<Employee>>? orderCriteria = null, string[]? includes = null);

    Task<Employee> Employee_AddAsync(Employee employee);

    Task<Employee> Employee_UpdateAsync(Employee employee);

    Task<bool> Employee_DeleteAsync(Employee employee);

    Task<SaveManyResult> Employee_SaveManyAsync(List<Employee> employees);

    /// <summary>
    /// The id parameter is named handlingUnitId here, which matters for callers that use named
    /// arguments.
    /// </summary>
    Task<HandlingUnit?> HandlingUnit_FindByIdAsync(Guid handlingUnitId, string[]? includes = null);

    Task<HandlingUnit?> HandlingUnit_FindByLabelCodeAsync(string labelCode, string[]? includes = null);

    Task<List<HandlingUnit>> HandlingUnit_GetAllAsync(HandlingUnitFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    /// <summary>
    /// Filter and includeDeleted both default. The DateTime? result must be null-checked before it
    /// is used as a cut-off.
    /// </summary>
    Task<DateTime?> HandlingUnit_GetLastUpdatedAtAsync(HandlingUnitFilter? filter = null, bool includeDeleted = false);

    /// <summary>
    /// The filter sits between the DateTime and includes, so a positional call must pass it, or
    /// null, second.
    /// </summary>
    Task<List<HandlingUnit>> HandlingUnit_GetUpdatedSinceAsync(DateTime dateTime, HandlingUnitFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    /// <summary>
    /// Accepts any IEnumerable&lt;Guid&gt;, so an array, list or set of ids can be passed as it is.
    /// </summary>
    Task<List<HandlingUnit>> HandlingUnit_GetByIdsAsync(IEnumerable<Guid> ids, string[]? includes = null);

    Task<HandlingUnit> HandlingUnit_SaveAsync(HandlingUnit handlingUnit);

    /// <summary>
    /// Like Document_SyncManyAsync, this returns the entities as a list rather than a
    /// SaveManyResult.
    /// </summary>
    Task<List<HandlingUnit>> HandlingUnit_SyncManyAsync(List<HandlingUnit> handlingUnits);

    Task<List<HandlingUnitType>> HandlingUnitType_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<HandlingUnitType?> HandlingUnitType_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<HandlingUnitType>> HandlingUnitType_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<HandlingUnitType>> HandlingUnitType_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<HandlingUnitType?> HandlingUnitType_GetFirstAsync(List<OrderCriterion<HandlingUnitType>>? orderCriteria = null, string[]? includes = null);

    Task<HandlingUnitType?> HandlingUnitType_GetLastAsync(List<OrderCriterion<HandlingUnitType>>? orderCriteria = null, string[]? includes = null);

    Task<HandlingUnitType?> HandlingUnitType_GetNextAsync(Guid currentId, List<OrderCriterion<HandlingUnitType>>? orderCriteria = null, string[]? includes = null);

    Task<HandlingUnitType?> HandlingUnitType_GetPreviousAsync(Guid currentId, List<OrderCriterion<HandlingUnitType>>? orderCriteria = null, string[]? includes = null);

    Task<HandlingUnitType> HandlingUnitType_AddAsync(HandlingUnitType handlingUnitType);

    Task<HandlingUnitType> HandlingUnitType_UpdateAsync(HandlingUnitType handlingUnitType);

    Task<bool> HandlingUnitType_DeleteAsync(HandlingUnitType handlingUnitType);

    /// <summary>
    /// Both stock-level queries take only an optional InventoryFilter and no includes. They differ
    /// in element type, RawStockLevel here and StockLevel in the next method.
    /// </summary>
    Task<List<RawStockLevel>> Inventory_GetRawStockLevelsAsync(InventoryFilter? filter = null);

    Task<List<StockLevel>> Inventory_GetStockLevelsAsync(InventoryFilter? filter = null);

    /// <summary>
    /// productTypeId is optional and nullable, so the location is the only required input.
    /// </summary>
    Task<List<HandlingUnit>> Inventory_GetHandlingUnitsInLocationAsync(Guid locationId, Guid? productTypeId = null, string[]? includes = null);

    Task<List<StockMovement>> Inventory_GetStockHistoryAsync(InventoryFilter? filter = null);

    /// <summary>
    /// Returns a non-nullable StockBalance for a single productId.
    /// </summary>
    Task<StockBalance> Inventory_GetStockBalanceAsync(Guid productId);

    /// <summary>
    /// Returns a Dictionary with Guid keys and decimal values. Reading a key that is absent with
    /// the indexer throws KeyNotFoundException, so callers that cannot be sure a Guid is present
    /// should use TryGetValue.
    /// </summary>
    Task<Dictionary<Guid, decimal>> Inventory_GetCurrentStockForProductsAsync(List<Guid> productIds, InventoryFilter? filter = null);

    /// <summary>
    /// Takes the same productIds and filter as the dictionary variant above, but returns a
    /// List&lt;ProductQuantity&gt;.
    /// </summary>
    Task<List<ProductQuantity>> Inventory_GetCurrentStockForProductsAndPackagingsAsync(List<Guid> productIds, InventoryFilter? filter = null);

    Task<List<ProductHandlingUnitTypeMapping>> ProductHandlingUnitTypeMapping_GetAllAsync(ProductHandlingUnitTypeMappingFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    Task<ProductHandlingUnitTypeMapping?> ProductHandlingUnitTypeMapping_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<ProductHandlingUnitTypeMapping>> ProductHandlingUnitTypeMapping_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<ProductHandlingUnitTypeMapping>> ProductHandlingUnitTypeMapping_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<ProductHandlingUnitTypeMapping> ProductHandlingUnitTypeMapping_AddAsync(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping);

    Task<ProductHandlingUnitTypeMapping> ProductHandlingUnitTypeMapping_UpdateAsync(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping);

    Task<bool> ProductHandlingUnitTypeMapping_DeleteAsync(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping);

    Task<LocationType?> LocationType_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<LocationType>> LocationType_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<LocationType>> LocationType_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<List<Location>> Location_GetVirtualForEggGraderAsync(Guid eggGraderId, string[]? includes = null);

    Task<Location?> Location_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<Location>> Location_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<List<Location>> Location_GetAllAsync(LocationFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<Location>> Location_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, LocationFilter? filter = null, string[]? includes = null);

    Task<Location?> Location_GetFirstAsync(List<OrderCriterion<Location>>? orderCriteria = null, string[]? includes = null);

    Task<Location?> Location_GetLastAsync(List<OrderCriterion<Location>>? orderCriteria = null, string[]? includes = null);

    Task<Location?> Location_GetNextAsync(Guid currentId, List<OrderCriterion<Location>>? orderCriteria = null, string[]? includes = null);

    Task<Location?> Location_GetPreviousAsync(Guid currentId, List<OrderCriterion<Location>>? orderCriteria = null, string[]? includes = null);

    Task<Location> Location_AddAsync(Location location);

    Task<Location> Location_UpdateAsync(Location location);

    Task<bool> Location_DeleteAsync(Location location);

    Task<Lot?> Lot_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<Lot>> Lot_GetByIdsAsync(IEnumerable<Guid> ids, string[]? includes = null);

    /// <summary>
    /// Has no includeDeleted parameter, unlike Lot_GetUpdatedSinceAsync and
    /// Lot_GetLastUpdatedAtAsync.
    /// </summary>
    Task<List<Lot>> Lot_GetAllAsync(LotFilter? filter = null, string[]? includes = null);

    Task<DateTime?> Lot_GetLastUpdatedAtAsync(LotFilter? filter = null, bool includeDeleted = false);

    Task<List<Lot>> Lot_GetUpdatedSinceAsync(DateTime dateTime, LotFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<Lot>> Lot_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    /// <summary>
    /// Lot is written through Save for single records and SyncMany for lists. It has no separate
    /// Add, Update or Delete.
    /// </summary>
    Task<Lot> Lot_SaveAsync(Lot lot);

    Task<List<Lot>> Lot_SyncManyAsync(List<Lot> lots);

    Task<LotType?> LotType_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<LotType>> LotType_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<LotType>> LotType_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    /// <summary>
    /// Takes the PackSpecProduct object itself rather than its id, together with a decimal quantity
    /// and a locationId.
    /// </summary>
    Task<List<PackagingMaterialStockModel>> PackagingMaterial_GetPackagingMaterialStockAsync(PackSpecProduct packSpecProduct, decimal quantity, Guid locationId);

    Task<PackSpec?> PackSpec_FindByIdAsync(Guid id, string[]? includes = null);

    Task<PackSpec?> PackSpec_FindByCodeAsync(string code, string[]? includes = null);

    Task<List<PackSpec>> PackSpec_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<PackSpec>> PackSpec_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<PackSpec>> PackSpec_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<PackSpec?> PackSpec_GetFirstAsync(List<OrderCriterion<PackSpec>>? orderCriteria = null, string[]? includes = null);

    Task<PackSpec?> PackSpec_GetLastAsync(List<OrderCriterion<PackSpec>>? orderCriteria = null, string[]? includes = null);

    Task<PackSpec?> PackSpec_GetNextAsync(Guid currentId, List<OrderCriterion<PackSpec>>? orderCriteria = null, string[]? includes = null);

    Task<PackSpec?> PackSpec_GetPreviousAsync(Guid currentId, List<OrderCriterion<PackSpec>>? orderCriteria = null, string[]? includes = null);

    Task<PackSpec> PackSpec_AddAsync(PackSpec packSpec);

    Task<PackSpec> PackSpec_UpdateAsync(PackSpec packSpec);

    Task<bool> PackSpec_DeleteAsync(PackSpec packSpec);

    Task<List<PackSpecLevel>> PackSpecLevel_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<PackSpecMaterial>> PackSpecMaterial_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<PackSpecProduct>> PackSpecProduct_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<PackSpecProduct>> PackSpecProduct_GetByProductIdAsync(Guid productId, string[]? includes = null);

    /// <summary>
    /// includes has no default here, unlike the other GetAll methods, so every call must pass an
    /// array. includeDeleted still defaults to false.
    /// </summary>
    Task<List<ProductType>> ProductType_GetAllAsync(string[] includes, bool includeDeleted = false);

    Task<Product?> Product_FindByIdAsync(Guid id, string[]? includes = null);

    Task<Product?> Product_FindByReferenceAsync(string reference, string[]? includes = null);

    Task<Product?> Product_FindByBarcodeAsync(string barcode, string[]? includes = null);

    /// <summary>
    /// The supplier-scoped lookups take supplierId first, so the reference string is matched
    /// together with that supplier.
    /// </summary>
    Task<Product?> Product_FindBySupplierReferenceAsync(Guid supplierId, string reference, string[]? includes = null);

    /// <summary>
    /// GS1 GTINs run from 8 to 14 digits and may start with zero, so holding them as strings keeps
    /// them intact where a number would drop leading zeros.
    /// </summary>
    Task<Product?> Product_FindBySupplierGTINAsync(Guid supplierId, string gtin, string[]? includes = null);

    Task<Product?> Product_FindByPackagingGTINAsync(string gtin, string[]? includes = null);

    /// <summary>
    /// ProductFilter is optional, and there is no includeDeleted flag on this method.
    /// </summary>
    Task<List<Product>> Product_GetAllAsync(ProductFilter? filter = null, string[]? includes = null);

    Task<List<Product>> Product_GetOfTypeAsync(Guid productTypeId, string[]? includes = null);

    Task<List<Product>> Product_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<Product>> Product_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, ProductFilter? filter = null, string[]? includes = null);

    Task<Product?> Product_GetFirstAsync(List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null);

    Task<Product?> Product_GetLastAsync(List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null);

    Task<List<ProductEggSizeMapping>> ProductEggSizeMapping_GetAllAsync(ProductEggSizeMappingFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    Task<List<ProductEggSizeMapping>> ProductEggSizeMapping_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<ProductEggSizeMapping?> ProductEggSizeMapping_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<ProductEggSizeMapping>> ProductEggSizeMapping_GetByProductIdAsync(Guid productId, string[]? includes = null);

    Task<ProductEggSizeMapping> ProductEggSizeMapping_AddAsync(ProductEggSizeMapping productEggSizeMapping);

    Task<ProductEggSizeMapping> ProductEggSizeMapping_UpdateAsync(ProductEggSizeMapping productEggSizeMapping);

    Task<bool> ProductEggSizeMapping_DeleteAsync(ProductEggSizeMapping productEggSizeMapping);

    /// <summary>
    /// The id parameter is named productionBatchId, which matters for callers using named
    /// arguments.
    /// </summary>
    Task<ProductionBatch?> ProductionBatch_FindByIdAsync(Guid productionBatchId, string[]? includes = null);

    Task<List<ProductionBatch>> ProductionBatch_GetAllAsync(ProductionBatchFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    Task<ProductionBatch> ProductionBatch_SaveAsync(ProductionBatch productionBatch);

    Task<List<ProductPackaging>> ProductPackaging_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<ProductPackagingType?> ProductPackagingType_FindByIdAsync(Guid productPackagingTypeId, string[]? includes = null);

    Task<List<ProductPackagingType>> ProductPackagingType_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<ProductPackagingType>> ProductPackagingType_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<ProductPackagingType>> ProductPackagingType_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<ProductPackagingType?> ProductPackagingType_GetFirstAsync(List<OrderCriterion<ProductPackagingType>>? orderCriteria = null, string[]? includes = null);

    Task<ProductPackagingType?> ProductPackagingType_GetLastAsync(List<OrderCriterion<ProductPackagingType>>? orderCriteria = null, string[]? includes = null);

    Task<ProductPackagingType?> ProductPackagingType_GetNextAsync(Guid currentId, List<OrderCriterion<ProductPackagingType>>? orderCriteria = null, string[]? includes = null);

    Task<ProductPackagingType?> ProductPackagingType_GetPreviousAsync(Guid currentId, List<OrderCriterion<ProductPackagingType>>? orderCriteria = null, string[]? includes = null);

    /// <summary>
    /// ProductPackagingType pairs a single Save with a Delete rather than separate Add and Update
    /// calls.
    /// </summary>
    Task<ProductPackagingType> ProductPackagingType_SaveAsync(ProductPackagingType productPackagingType);

    Task<bool> ProductPackagingType_DeleteAsync(ProductPackagingType productPackagingType);

    Task<ProductionRun?> ProductionRun_FindByIdAsync(Guid id, string[]? includes = null);

    /// <summary>
    /// Scoped by eggGraderId, and returns a single nullable ProductionRun rather than a list.
    /// </summary>
    Task<ProductionRun?> ProductionRun_FindUnfinishedAsync(Guid eggGraderId, string[]? includes = null);

    Task<List<ProductionRun>> ProductionRun_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<ProductionRun>> ProductionRun_GetUnfinishedAsync(string[]? includes = null);

    Task<ProductionRun> ProductionRun_SaveAsync(ProductionRun productionRun);

    Task<bool> ProductionRun_DeleteAsync(ProductionRun productionRun);

    /// <summary>
    /// Each ProductionRun mutation takes the run id plus a child id or object and returns the whole
    /// ProductionRun, not the child. The optional includes array applies to the run that comes
    /// back.
    /// </summary>
    Task<ProductionRun> ProductionRun_AddSupplyAsync(Guid productionRunId, ProductionRunSupply productionRunSupply, string[]? includes = null);

    Task<ProductionRun> ProductionRun_RemoveSupplyAsync(Guid productionRunId, Guid productionRunSupplyId, string[]? includes = null);

    Task<ProductionRun> ProductionRun_ActivateSupplyAsync(Guid productionRunId, Guid productionRunSupplyId, string[]? includes = null);

    Task<ProductionRun> ProductionRun_AddProductAsync(Guid productionRunId, ProductionRunProduct productionRunProduct, string[]? includes = null);

    Task<ProductionRun> ProductionRun_UpdateProductAsync(Guid productionRunId, ProductionRunProduct productionRunProduct, string[]? includes = null);

    Task<ProductionRun> ProductionRun_StartProductAsync(Guid productionRunId, Guid productionRunProductId, string[]? includes = null);

    Task<ProductionRun> ProductionRun_PauseProductAsync(Guid productionRunId, Guid productionRunProductId, string[]? includes = null);

    Task<ProductionRun> ProductionRun_RemoveProductAsync(Guid productionRunId, Guid productionRunProductId, string[]? includes = null);

    Task<ProductionRun> ProductionRun_FinishProductAsync(Guid productionRunId, Guid productionRunProductId, string[]? includes = null);

    /// <summary>
    /// Takes only the run id and no product id, in contrast to ProductionRun_StartProductAsync.
    /// </summary>
    Task<ProductionRun> ProductionRun_StartAllProductsAsync(Guid productionRunId, string[]? includes = null);

    /// <summary>
    /// Addressed by eggGraderId, gtin and boxCode rather than by a run id, and returns a non-null
    /// ProductionRun.
    /// </summary>
    Task<ProductionRun> ProductionRun_ReportBoxLabeledAsync(Guid eggGraderId, string gtin, string boxCode);

    /// <summary>
    /// Takes the same parameter set as ProductionRun_ReportBoxLabeledAsync.
    /// </summary>
    Task<ProductionRun> ProductionRun_ConfirmBoxAsync(Guid eggGraderId, string gtin, string boxCode);

    /// <summary>
    /// The bool value is passed explicitly, so this one call both sets and clears the flag.
    /// </summary>
    Task<ProductionRun> ProductionRun_SetBatchAwaitingConfirmationAsync(Guid productionRunId, Guid productionBatchId, bool value);

    Task<ProductionRun> ProductionRun_ConfirmBatchFinishedProductsAsync(Guid productionRunId, Guid productionBatchId);

    Task<ProductionRun> ProductionRun_ConfirmBatchByproductsAsync(Guid productionRunId, Guid productionBatchId);

    /// <summary>
    /// Both quantities are decimal, so fractional amounts pass through without rounding to whole
    /// units.
    /// </summary>
    Task<ProductionRun> ProductionRun_ConfirmSupplyBatchAsync(Guid productionRunId, Guid productionBatchId, Guid productionRunSupplyBatchId, decimal crackedQuantity, decimal dirtyQuantity);

    Task<ProductionRun> ProductionRun_FinishBatchAsync(Guid productionRunId, Guid productionBatchId, string[]? includes = null);

    /// <summary>
    /// Returns a plain bool for the given grader, and no includes apply.
    /// </summary>
    Task<bool> ProductionRun_IsEggGraderCommittedAsync(Guid eggGraderId);

    Task<List<ProductionRunStatus>> ProductionRunStatus_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<ProductionRunSupplyStatus>> ProductionRunSupplyStatus_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<ProductionState>> ProductionState_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<Series?> Series_FindByIdAsync(Guid id, string[]? includes = null);

    Task<Series?> Series_FindByCodeAsync(string code, string[]? includes = null);

    Task<List<Series>> Series_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<Series>> Series_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<Series>> Series_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<Series?> Series_GetFirstAsync(List<OrderCriterion<Series>>? orderCriteria = null, string[]? includes = null);

    Task<Series?> Series_GetLastAsync(List<OrderCriterion<Series>>? orderCriteria = null, string[]? includes = null);

    Task<Series?> Series_GetNextAsync(Guid currentId, List<OrderCriterion<Series>>? orderCriteria = null, string[]? includes = null);

    Task<Series?> Series_GetPreviousAsync(Guid currentId, List<OrderCriterion<Series>>? orderCriteria = null, string[]? includes = null);

    Task<Series> Series_AddAsync(Series series);

    Task<Series> Series_UpdateAsync(Series series);

    Task<bool> Series_DeleteAsync(Series series);

    Task<StockTrackingType?> StockTrackingType_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<StockTrackingType>> StockTrackingType_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<Supplier>> Supplier_GetAllAsync(SupplierFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    Task<Supplier?> Supplier_FindByIdAsync(Guid id, string[]? includes = null);

    Task<Supplier?> Supplier_FindByCodeAsync(string code, string[]? includes = null);

    Task<List<Supplier>> Supplier_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    /// <summary>
    /// The filter parameter is named supplierFilter here, not filter as on the other paginated
    /// methods, so callers using named arguments must use that name.
    /// </summary>
    Task<PaginatedResult<Supplier>> Supplier_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, SupplierFilter? supplierFilter = null, string[]? includes = null);

    Task<Supplier?> Supplier_GetFirstAsync(List<OrderCriterion<Supplier>>? orderCriteria = null, string[]? includes = null);

    Task<Supplier?> Supplier_GetLastAsync(List<OrderCriterion<Supplier>>? orderCriteria = null, string[]? includes = null);

    Task<Supplier?> Supplier_GetNextAsync(Guid currentId, List<OrderCriterion<Supplier>>? orderCriteria = null, string[]? includes = null);

    Task<Supplier?> Supplier_GetPreviousAsync(Guid currentId, List<OrderCriterion<Supplier>>? orderCriteria = null, string[]? includes = null);

    /// <summary>
    /// Returns a Result&lt;Supplier&gt; wrapper instead of the bare entity, so callers unwrap it
    /// before use.
    /// </summary>
    Task<Result<Supplier>> Supplier_SaveAsync(Supplier supplier);

    Task<bool> Supplier_DeleteAsync(Supplier supplier);

    Task<SaveManyResult> Supplier_SaveManyAsync(List<Supplier> suppliers);

    Task<Terminal?> Terminal_FindByIdAsync(Guid id, string[]? includes = null);

    Task<Terminal?> Terminal_FindByCodeAsync(string code, string[]? includes = null);

    Task<List<Terminal>> Terminal_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    /// <summary>
    /// Terminals are selected by a type code string rather than a TerminalType id.
    /// </summary>
    Task<List<Terminal>> Terminal_GetByTerminalTypeCodeAsync(string terminalTypeCode, string[]? includes = null);

    Task<List<Terminal>> Terminal_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<Terminal>> Terminal_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<Terminal?> Terminal_GetFirstAsync(List<OrderCriterion<Terminal>>? orderCriteria = null, string[]? includes = null);

    Task<Terminal?> Terminal_GetLastAsync(List<OrderCriterion<Terminal>>? orderCriteria = null, string[]? includes = null);

    Task<Terminal?> Terminal_GetNextAsync(Guid currentId, List<OrderCriterion<Terminal>>? orderCriteria = null, string[]? includes = null);

    Task<Terminal?> Terminal_GetPreviousAsync(Guid currentId, List<OrderCriterion<Terminal>>? orderCriteria = null, string[]? includes = null);

    Task<Terminal> Terminal_AddAsync(Terminal terminal);

    Task<Terminal> Terminal_UpdateAsync(Terminal terminal);

    Task<bool> Terminal_DeleteAsync(Terminal terminal);

    /// <summary>
    /// numCopies is a plain int with no range set by the signature. handlingUnitIdentifiers
    /// defaults to null, while printer and reportId are required strings.
    /// </summary>
    Task<bool> Terminal_PrintPalletLabelsAsync(Guid terminalId, Guid documentId, string printer, string reportId, int numCopies, List<string>? handlingUnitIdentifiers = null);

    /// <summary>
    /// Takes the same terminal, document, printer, report and copy-count parameters as the
    /// pallet-label call, without the identifier list.
    /// </summary>
    Task<bool> Terminal_PrintDocumentAsync(Guid terminalId, Guid documentId, string printer, string reportId, int numCopies);

    Task<List<TerminalScreen>> TerminalScreen_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<TerminalState?> TerminalState_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<TerminalState>> TerminalState_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<TerminalState>> TerminalState_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<TerminalState> TerminalState_AddAsync(TerminalState terminalState);

    Task<TerminalState> TerminalState_UpdateAsync(TerminalState terminalState);

    Task<List<TerminalTemplate>> TerminalTemplate_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<TerminalTemplate>> TerminalTemplate_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<TerminalTemplate>> TerminalTemplate_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<TerminalTemplate?> TerminalTemplate_FindByIdAsync(Guid id, string[]? includes = null);

    Task<TerminalTemplate?> TerminalTemplate_GetFirstAsync(List<OrderCriterion<TerminalTemplate>>? orderCriteria = null, string[]? includes = null);

    Task<TerminalTemplate?> TerminalTemplate_GetLastAsync(List<OrderCriterion<TerminalTemplate>>? orderCriteria = null, string[]? includes = null);

    Task<TerminalTemplate?> TerminalTemplate_GetNextAsync(Guid currentId, List<OrderCriterion<TerminalTemplate>>? orderCriteria = null, string[]? includes = null);

    Task<TerminalTemplate?> TerminalTemplate_GetPreviousAsync(Guid currentId, List<OrderCriterion<TerminalTemplate>>? orderCriteria = null, string[]? includes = null);

    Task<TerminalTemplate> TerminalTemplate_AddAsync(TerminalTemplate terminalTemplate);

    Task<TerminalTemplate> TerminalTemplate_UpdateAsync(TerminalTemplate terminalTemplate);

    Task<bool> TerminalTemplate_DeleteAsync(TerminalTemplate terminalTemplate);

    Task<List<TerminalTemplateScreen>> TerminalTemplateScreen_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<TerminalType>> TerminalType_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<TerminalPrinter>> TerminalPrinter_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    /// <summary>
    /// Takes a list of printer name strings for one terminal and returns a
    /// List&lt;TerminalPrinter&gt;.
    /// </summary>
    Task<List<TerminalPrinter>> TerminalPrinter_SyncAllAsync(Guid terminalId, List<string> printers);

    Task<List<TradeLot>> TradeLot_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<TradeLot>> TradeLot_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<TradeLot?> TradeLot_FindByIdAsync(Guid id, string[]? includes = null);

    Task<TradeLot?> TradeLot_FindByCodeAsync(string code, string[]? includes = null);

    Task<TradeLot> TradeLot_SaveAsync(TradeLot tradeLot);

    Task<UOM?> UOM_FindByIdAsync(Guid id, string[]? includes = null);

    Task<List<UOM>> UOM_GetAllAsync(UomFilter? filter = null, string[]? includes = null, bool includeDeleted = false);

    Task<List<UOM>> UOM_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<UOM>> UOM_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, UomFilter? filter = null, string[]? includes = null);

    /// <summary>
    /// UomFilter comes before the criteria here, unlike the other GetFirst methods, so a positional
    /// call passes a filter, or null, first. Their types differ, so swapping them fails to compile
    /// instead of misbinding.
    /// </summary>
    Task<UOM?> UOM_GetFirstAsync(UomFilter? filter = null, List<OrderCriterion<UOM>>? orderCriteria = null, string[]? includes = null);

    Task<UOM?> UOM_GetLastAsync(UomFilter? filter = null, List<OrderCriterion<UOM>>? orderCriteria = null, string[]? includes = null);

    /// <summary>
    /// currentId leads, followed by the filter, then the criteria and includes.
    /// </summary>
    Task<UOM?> UOM_GetNextAsync(Guid currentId, UomFilter? filter = null, List<OrderCriterion<UOM>>? orderCriteria = null, string[]? includes = null);

    Task<UOM?> UOM_GetPreviousAsync(Guid currentId, UomFilter? filter = null, List<OrderCriterion<UOM>>? orderCriteria = null, string[]? includes = null);

    Task<UOM> UOM_AddAsync(UOM uom);

    Task<UOM> UOM_UpdateAsync(UOM uom);

    Task<bool> UOM_DeleteAsync(UOM uom);

    Task<List<UOMCategory>> UOMCategory_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<UOMCategory>> UOMCategory_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<List<User>> User_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<User?> User_FindByIdAsync(Guid id, string[]? includes = null);

    Task<User?> User_FindByUsernameAsync(string username, string[]? includes = null);

    Task<User?> User_FindByPinCodeAsync(string pinCode, string[]? includes = null);

    /// <summary>
    /// userId is optional and nullable, and the answer is a bool rather than the matching user.
    /// </summary>
    Task<bool> User_PinCodeExistsAsync(string pinCode, Guid? userId = null);

    Task<List<User>> User_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<User>> User_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<User?> User_GetFirstAsync(List<OrderCriterion<User>>? orderCriteria = null, string[]? includes = null);

    Task<User?> User_GetLastAsync(List<OrderCriterion<User>>? orderCriteria = null, string[]? includes = null);

    Task<User?> User_GetNextAsync(Guid currentId, List<OrderCriterion<User>>? orderCriteria = null, string[]? includes = null);

    Task<User?> User_GetPreviousAsync(Guid currentId, List<OrderCriterion<User>>? orderCriteria = null, string[]? includes = null);

    Task<User> User_AddAsync(User user);

    Task<User> User_UpdateAsync(User user);

    Task<bool> User_DeleteAsync(User user);

    Task<List<Vehicle>> Vehicle_GetAllAsync(string[]? includes = null, bool includeDeleted = false);

    Task<List<Vehicle>> Vehicle_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

    Task<PaginatedResult<Vehicle>> Vehicle_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

    Task<Vehicle?> Vehicle_FindByIdAsync(Guid id, string[]? includes = null);

    Task<Vehicle?> Vehicle_FindByLicensePlateAsync(string licensePlate, string[]? includes = null);

    Task<Vehicle?> Vehicle_GetFirstAsync(List<OrderCriterion<Vehicle>>? orderCriteria = null, string[]? includes = null);

    Task<Vehicle?> Vehicle_GetLastAsync(List<OrderCriterion<Vehicle>>? orderCriteria = null, string[]? includes = null);

    Task<Vehicle?> Vehicle_GetNextAsync(Guid currentId, List<OrderCriterion<Vehicle>>? orderCriteria = null, string[]? includes = null);

    Task<Vehicle?> Vehicle_GetPreviousAsync(Guid currentId, List<OrderCriterion<Vehicle>>? orderCriteria = null, string[]? includes = null);

    Task<Vehicle> Vehicle_AddAsync(Vehicle vehicle);

    Task<Vehicle> Vehicle_UpdateAsync(Vehicle vehicle);

    Task<bool> Vehicle_DeleteAsync(Vehicle vehicle);

    Task<SaveManyResult> Vehicle_SaveManyAsync(List<Vehicle> vehicles);

    /// <summary>
    /// The ReportFile methods take an includeContent flag instead of an includes array, and address
    /// files by string id rather than Guid.
    /// </summary>
    Task<List<ReportFile>> ReportFile_GetAllAsync(bool includeContent = false);

    Task<List<ReportFile>> ReportFile_GetByTypeIdAsync(string typeId, bool includeContent = false);

    Task<List<ReportFile>> ReportFile_GetUpdatedSinceAsync(DateTime dateTime, bool includeContent = false);

    Task<ReportFile?> ReportFile_FindByIdAsync(string id, bool includeContent = false);

    Task<ReportFile> ReportFile_AddAsync(ReportFile reportFile);

    Task<ReportFile> ReportFile_UpdateAsync(ReportFile reportFile);

    /// <summary>
    /// Rename and Duplicate both take a string id and a new name, and return a non-null ReportFile.
    /// </summary>
    Task<ReportFile> ReportFile_RenameAsync(string id, string name);

    Task<ReportFile> ReportFile_DuplicateAsync(string id, string name);

    Task<bool> ReportFile_DeleteAsync(ReportFile reportFile);

    /// <summary>
    /// Returns a long derived only from the production date; this call takes no series or location.
    /// </summary>
    Task<long> SequenceCounter_AllocateNextLotNumberAsync(DateTime productionDate);

    /// <summary>
    /// In GS1 an SSCC has 18 digits: an extension digit from 0 to 9, the company prefix, the serial
    /// reference and a check digit. A long holds up to 19 digits, enough for an 18-digit value.
    /// </summary>
    Task<long> SequenceCounter_GetNextSsccNumberAsync(string gs1Prefix, int extensionDigit);

    /// <summary>
    /// Takes the Series and destination Location objects themselves, plus a date, rather than their
    /// ids.
    /// </summary>
    Task<long> SequenceCounter_GetNextLpnNumberAsync(Series series, Location destinationLocation, DateTime date);
}
