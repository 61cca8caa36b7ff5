/*
 * Gives a SignalR HubConnection two entry points: CreateHubProxy returns a typed IApiHub client,
 * and Register attaches a callback receiver. The client is GeneratedIApiHub, which holds only the
 * connection and turns each interface call into connection.InvokeAsync with a hub method name
 * string and the arguments in declared order. Register hands the receiver to
 * RegisterSharedInterfacesIApiHubClientAutoGen and wraps whatever it returns in a
 * CallbackProviderRegistration. A single Dispose on that object later removes every callback it
 * holds.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using NuGet.Versioning;
using Shared.Common;
using Shared.Common.Diagnostics.PerfTrace;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.Interfaces;
using Shared.Common.ValueObjects;
using Shared.Interfaces;
using System.Collections.Concurrent;

namespace Shared.Client.Proxies;

public static partial class HubConnectionExtensions
{
    /// <summary>
    /// Lets callers undo many callback registrations with one IDisposable. Dispose reaches each
    /// held registration even when an earlier one throws, and reports the failures together at the
    /// end.
    /// </summary>
    private sealed class CallbackProviderRegistration : IDisposable
    {
        /// <summary>
        /// Becomes null after the first Dispose, so later Dispose calls return at once and no
        /// registration is disposed twice; a null array passed to the constructor is treated the
        /// same way.
        /// </summary>
        private IDisposable[]? registrations;
        /// <summary>
        /// Stores the array reference as given; the constructor does not copy it or check it for
        /// null.
        /// </summary>
        public CallbackProviderRegistration(params IDisposable[] registrations)
        {
            this.registrations = registrations;
        }
        public void Dispose()
        {
            // Reached on a repeated Dispose or when the constructor got a null array; nothing is
            // disposed and nothing is thrown.
            if (registrations == null)
            {
                return;
            }
            // Created only on the first failure, so a Dispose in which every registration succeeds
            // allocates no list and throws nothing.
            List<Exception>? exceptions = null;
            foreach (var registration in registrations)
            {
                // Each registration gets its own try, so one that throws does not stop the rest.
                // With three registrations where the second throws, the first and third are still
                // disposed and one exception is collected.
                try
                {
                    registration.Dispose();
                }
                catch (Exception ex)
                {
                    exceptions ??= new List<Exception>();
                    exceptions.Add(ex);
                }
            }
            // Cleared before the throw below, so calling Dispose again after catching the
            // AggregateException does not re-run registrations that were already disposed.
            registrations = null;
            if (exceptions != null)
            {
                // Carries every collected failure as an inner exception, in the order the
                // registrations were visited; in the three-registration example it holds exactly
                // one.
                throw new AggregateException(exceptions);
            }
        }
    }

    /// <summary>
    /// The typed proxy of a hub interface over this connection; IApiHub is the one there is.
    /// </summary>
    public static T CreateHubProxy<T>(this HubConnection connection)
    {
        // Compares exact types, so only IApiHub itself matches; any other type argument, including
        // another interface, reaches the throw. Each call builds a new proxy over the same
        // connection, with no caching.
        if (typeof(T) == typeof(IApiHub))
        {
            // The cast goes through object because the compiler cannot convert GeneratedIApiHub
            // straight to an open T; the exact-type check above makes it succeed at runtime.
            return (T)(object)new GeneratedIApiHub(connection);
        }
        // Reached for every T other than IApiHub; the message names the requested type argument.
        throw new NotSupportedException($"{typeof(T)} is not a hub proxy type.");
    }

    /// <summary>
    /// Routes the server's callbacks on this connection to receiver until the result is disposed.
    /// </summary>
    public static IDisposable Register<T>(this HubConnection connection, T receiver)
    {
        // The pattern test uses the receiver's runtime type, so T may be object or any base type
        // as long as the instance implements IApiHubClientAutoGen. A null receiver fails the test
        // and reaches the throw.
        if (receiver is IApiHubClientAutoGen provider)
        {
            // Whatever RegisterSharedInterfacesIApiHubClientAutoGen returns goes into the params
            // constructor, so disposing the result disposes all of it together.
            return new CallbackProviderRegistration(RegisterSharedInterfacesIApiHubClientAutoGen(connection, provider));
        }
        // The message names the static type argument T, not the receiver's runtime type, so
        // passing an object typed as object reports System.Object.
        throw new NotSupportedException($"{typeof(T)} is not a hub receiver type.");
    }

    private sealed partial class GeneratedIApiHub : IApiHub
    {
        /// <summary>
        /// The proxy's only state. Every call goes over this connection, so the connection's state
        /// at call time decides whether an invoke can complete.
        /// </summary>
        private readonly HubConnection connection;
        internal GeneratedIApiHub(HubConnection connection)
        {
            this.connection = connection;
        }
        /// <summary>
        /// Every member below forwards to InvokeAsync, with the hub method name equal to the member
        /// name and the arguments in the listed order. A parameter reordered here changes what the
        /// server receives. This non-generic overload only waits for completion, and its Task
        /// carries no value.
        /// </summary>
        public Task Cache_ClearServerCacheAsync()
            => connection.InvokeAsync("Cache_ClearServerCacheAsync");
        public Task<SemanticVersion?> Release_GetServerVersionAsync()
            => connection.InvokeAsync<SemanticVersion?>("Release_GetServerVersionAsync");
        public Task<SemanticVersion?> Release_CheckForServerUpdatesAsync()
            => connection.InvokeAsync<SemanticVersion?>("Release_CheckForServerUpdatesAsync");
        /// <summary>
        /// The version may be null and is sent as-is; the server's bool reply is returned
        /// unchanged.
        /// </summary>
        public Task<bool> Release_ApplyServerUpdateAsync(SemanticVersion?version)
            => connection.InvokeAsync<bool>("Release_ApplyServerUpdateAsync", version);
        public Task<List<Guid>?> Hub_GetConnectedTerminalIdsAsync()
            => connection.InvokeAsync<List<Guid>?>("Hub_GetConnectedTerminalIdsAsync");
        /// <summary>
        /// Username and password go as two positional invocation arguments, in that order.
        /// </summary>
        public Task<AuthLoginResult?> Auth_Login(string?username, string?password)
            => connection.InvokeAsync<AuthLoginResult?>("Auth_Login", username, password);
        public Task<AuthLoginResult?> Auth_LoginWithPinCode(string?pinCode)
            => connection.InvokeAsync<AuthLoginResult?>("Auth_LoginWithPinCode", pinCode);
        /// <summary>
        /// The includes array and includeDeleted flag are passed through untouched; the same pair
        /// recurs in most queries below.
        /// </summary>
        public Task<List<Address>?> Address_GetAllAsync(string[]? includes, bool includeDeleted)
            => connection.InvokeAsync<List<Address>?>("Address_GetAllAsync", includes, includeDeleted);
        public Task<List<ActivityStatus>?> ActivityStatus_GetAllAsync(string[]? includes, bool includeDeleted)
            => connection.InvokeAsync<List<ActivityStatus>?>("ActivityStatus_GetAllAsync", includes, includeDeleted);
        /// <summary>
        /// A null reply from the server surfaces as a null BOM, as declared by the nullable return
        /// type.
        /// </summary>
        public Task<BOM?> BOM_FindByIdAsync(Guid id, string[]? includes)
            => connection.InvokeAsync<BOM?>("BOM_FindByIdAsync", id, includes);
        public Task<List<BOM>?> BOM_GetAllAsync(string[]? includes, bool includeDeleted)
            => connection.InvokeAsync<List<BOM>?>("BOM_GetAllAsync", includes, includeDeleted);
        public Task<List<BOM>?> BOM_GetByProductIdAsync(Guid productId, string[]? includes)
            => connection.InvokeAsync<List<BOM>?>("BOM_GetByProductIdAsync", productId, includes);
        public Task<BOM?> BOM_AddAsync(BOM bom)
            => connection.InvokeAsync<BOM?>("BOM_AddAsync", bom);
        public Task<BOM?> BOM_UpdateAsync(BOM bom)
            => connection.InvokeAsync<BOM?>("BOM_UpdateAsync", bom);
        public Task<bool> BOM_DeleteAsync(BOM bom)
            => connection.InvokeAsync<bool>("BOM_DeleteAsync", bom);
        public Task<Carrier?> Carrier_FindByIdAsync(Guid id, string[]? includes)
            => connection.InvokeAsync<Carrier?>("Carrier_FindByIdAsync", id, includes);
        public Task<Carrier?> Carrier_FindByCodeAsync(string code, string[]? includes)
            => connection.InvokeAsync<Carrier?>("Carrier_FindByCodeAsync", code, includes);
        public Task<Carrier?> Carrier_FindByVatNumberAsync(string vatNumber, string[]? includes)
            => connection.InvokeAsync<Carrier?>("Carrier_FindByVatNumberAsync", vatNumber, includes);
        /// <summary>
        /// Sends the DateTime as given, before includes and includeDeleted.
        /// </summary>
        public Task<List<Carrier>?> Carrier_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes, bool includeDeleted)
            => connection.InvokeAsync<List<Carrier>?>("Carrier_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);
        public Task<List<Carrier>?> Carrier_GetAllAsync(CarrierFilter? filter, string[]? includes, bool includeDeleted)
            => connection.InvokeAsync<List<Carrier>?>("Carrier_GetAllAsync", filter, includes, includeDeleted);
        /// <summary>
        /// Takes a CarrierFilter after pageNumber, pageSize and search, and no ordering.
        /// </summary>
        public Task<PaginatedResult<Carrier>?> Carrier_GetPaginatedAsync(int pageNumber, int pageSize, string?search, CarrierFilter? filter, string[]? includes)
            => connection.InvokeAsync<PaginatedResult<Carrier>?>("Carrier_GetPaginatedAsync", pageNumber, pageSize, search, filter, includes);
        /// <summary>
        /// Same paging arguments as Carrier_GetPaginatedAsync, but sends a List of
        /// SerializableOrderCriterion where that method sends a filter.
        /// </summary>
        public Task<PaginatedResult<Carrier>?> Carrier_GetPaginated2Async(int pageNumber, int pageSize, string?search, List<SerializableOrderCriterion>? orderCriteria, string[]? includes)
            => connection.InvokeAsync<PaginatedResult<Carrier>?>("Carrier_GetPaginated2Async", pageNumber, pageSize, search, orderCriteria, includes);
        /// <summary>
        /// Sends a List of OrderCriterion of Carrier as-is, unlike the SerializableOrderCriterion
        /// list of the paginated call. It therefore relies on the hub protocol being able to
        /// serialize that type. The Last, Next and Previous calls that follow do the same.
        /// </summary>
        public Task<Carrier?> Carrier_GetFirstAsync(List<OrderCriterion<Carrier>>? orderCriteria, string[]? includes)
            => connection.InvokeAsync<Carrier?>("Carrier_GetFirstAsync", orderCriteria, includes);
        public Task<Carrier?> Carrier_GetLastAsync(List<OrderCriterion<Carrier>>? orderCriteria, string[]? includes)
            => connection.InvokeAsync<Carrier?>("Carrier_GetLastAsync", orderCriteria, includes);
        /// <summary>
        /// currentId goes first, ahead of the ordering list, as it does in
        /// Carrier_GetPreviousAsync.
        /// </summary>
        public Task<Carrier?> Carrier_GetNextAsync(Guid currentId, List<OrderCriterion<Carrier>>? orderCriteria, string[]? includes)
            => connection.InvokeAsync<Carrier?>("Carrier_GetNextAsync", currentId, orderCriteria, includes);
        public Task<Carrier?> Carrier_GetPreviousAsync(Guid currentId, List<OrderCriterion<Carrier>>? orderCriteria, string[]? includes)
            => connection.InvokeAsync<Carrier?>("Carrier_GetPreviousAsync", currentId, orderCriteria, includes);
        public Task<Carrier?> Carrier_AddAsync(Carrier carrier)
            => connection.InvokeAsync<Carrier?>("Carrier_AddAsync", carrier);
        public Task<Carrier?> Carrier_UpdateAsync(Carrier carrier)
            => connection.InvokeAsync<Carrier?>("Carrier_UpdateAsync", carrier);
        public Task<bool> Carrier_DeleteAsync(Carrier carrier)
            => connection.InvokeAsync<bool>("Carrier_DeleteAsync", carrier);
        /// <summary>
        /// The whole list travels as one argument in a single invocation, and one SaveManyResult
        /// comes back for it.
        /// </summary>
        public Task<SaveManyResult?> Carrier_SaveManyAsync(List<Carrier> carriers)
            => connection.InvokeAsync<SaveManyResult?>("Carrier_SaveManyAsync", carriers);
        public Task<Company?> Company_GetAsync()
            => connection.InvokeAsync<Company?>("Company_GetAsync");
        public Task<Company?> Company_UpdateAsync(Company company)
            => connection.InvokeAsync<Company?>("Company_UpdateAsync", company);
        public Task<Country?> Country_FindByIso2Async(string iso2, string[]? includes)
            => connection.InvokeAsync<Country?>("Country_FindByIso2Async", iso2, includes);
        public Task<List<Country>?> Country_GetAllAsync(string[]? includes, bool includeDeleted)
            => connection.InvokeAsync<List<Country>?>("Country_GetAllAsync", includes, includeDeleted);
        /// <summary>
        /// The Customer members mirror the Carrier ones in name pattern, argument order and return
        /// shape; only the entity and filter types differ.
        /// </summary>
        public Task<Customer?> Customer_FindByIdAsync(Guid id, string[]? includes)
            => connection.InvokeAsync<Customer?>("Customer_FindByIdAsync", id, includes);
        public Task<Customer?> Customer_FindByCodeAsync(string code, string[]? includes)
            => connection.InvokeAsync<Customer?>("Customer_FindByCodeAsync", code, includes);
        public Task<Customer?> Customer_FindByVatNumberAsync(string vatNumber, string[]? includes)
            => connection.InvokeAsync<Customer?>("Customer_FindByVatNumberAsync", vatNumber, includes);
        public Task<List<Customer>?> Customer_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes, bool includeDeleted)
            => connection.InvokeAsync<List<Customer>?>("Customer_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);
        public Task<List<Customer>?> Customer_GetAllAsync(CustomerFilter? filter, string[]? includes, bool includeDeleted)
            => connection.InvokeAsync<List<Customer>?>("Customer_GetAllAsync", filter, includes, includeDeleted);
        public Task<PaginatedResult<Customer>?> Customer_GetPaginatedAsync(int pageNumber, int pageSize, string?search, CustomerFilter? filter, string[]? includes)
            => connection.InvokeAsync<PaginatedResult<Customer>?>("Customer_GetPaginatedAsync", pageNumber, pageSize, search, filter, includes);
        public Task<PaginatedResult<Customer>?> Customer_GetPaginated2Async(int pageNumber, int pageSize, string?search, List<SerializableOrderCriterion>? orderCriteria, string[]? includes)
            => connection.InvokeAsync<PaginatedResult<Customer>?>("Customer_GetPaginated2Async", pageNumber, pageSize, search, orderCriteria, includes);
        public Task<Customer?> Customer_GetFirstAsync(List<OrderCriterion<Customer>>? orderCriteria, string[]? includes)
            => connection.InvokeAsync<Customer?>("Customer_GetFirstAsync", orderCriteria, includes);
        public Task<Customer?> Customer_GetLastAsync(List<OrderCriterion<Customer>>? orderCriteria, string[]? includes)
            => connection.InvokeAsync<Customer?>("Customer_GetLastAsync", orderCriteria, includes);
        public Task<Customer?> Customer_GetNextAsync(Guid currentId, List<OrderCriterion<Customer>>? orderCriteria, string[]? includes)
            => connection.InvokeAsync<Customer?>("Customer_GetNextAsync", currentId, orderCriteria, includes);
        public Task<Customer?> Customer_GetPreviousAsync(Guid currentId, List<OrderCriterion<Customer>>? orderCriteria, string[]? includes)
            => connection.InvokeAsync<Customer?>("Customer_GetPreviousAsync", currentId, orderCriteria, includes);
        public Task<Customer?> Customer_AddAsync(Customer customer)
            => connection.InvokeAsync<Customer?>("Customer_AddAsync", customer);
        public Task<Customer?> Customer_UpdateAsync(Customer customer)
            => connection.InvokeAsync<Customer?>("Customer_UpdateAsync", customer);
        public Task<bool> Customer_DeleteAsync(Customer customer)
            => connection.InvokeAsync<bool>("Customer_DeleteAsync", customer);
        public Task<SaveManyResult?> Customer_SaveManyAsync(List<Customer> customers)
            => connection.InvokeAsync<SaveManyResult?>("Customer_SaveManyAsync", customers);
        /// <summary>
        /// Uses the non-generic overload, so the returned Task completes without carrying a value.
        /// </summary>
        public Task Diagnostics_LogPerfTraceAsync(PerfTraceResult perfTraceResult)
            => connection.InvokeAsync("Diagnostics_LogPerfTraceAsync", perfTraceResult);
        /// <summary>
        /// The declared result is an IReadOnlyCollection, and it is deserialized into whatever that
        /// type resolves to for the hub protocol.
        /// </summary>
        public Task<IReadOnlyCollection<DocumentLease>?> DocumentLease_GetActiveAsync()
            => connection.InvokeAsync<IReadOnlyCollection<DocumentLease>?>("DocumentLease_GetActiveAsync");
        public Task<DocumentLease?> DocumentLease_FindByDocumentIdAsync(Guid documentId)
            => connection.InvokeAsync<DocumentLease?>("DocumentLease_FindByDocumentIdAsync", documentId);
        /// <summary>
        /// The ttl is sent as a TimeSpan alongside the document and terminal ids. Argument order
        /// here is documentId, terminalId, ttl.
        /// </summary>
        public Task<DocumentLease?> DocumentLease_AcquireAsync(Guid documentId, Guid terminalId, TimeSpan ttl)
            => connection.InvokeAsync<DocumentLease?>("DocumentLease_AcquireAsync", documentId, terminalId, ttl);
        /// <summary>
        /// Sends the whole lease object, not just its id, followed by the new ttl.
        /// </summary>
        public Task<DocumentLease?> DocumentLease_RenewAsync(DocumentLease documentLease, TimeSpan ttl)
            => connection.InvokeAsync<DocumentLease?>("DocumentLease_RenewAsync", documentLease, ttl);
        public Task<bool> DocumentLease_ReleaseAsync(DocumentLease documentLease)
            => connection.InvokeAsync<bool>("DocumentLease_ReleaseAsync", documentLease);
        /// <summary>
        /// Takes the same three arguments in the same order as DocumentLease_AcquireAsync, under a
        /// different hub method name.
        /// </summary>
        public Task<DocumentLease?> DocumentLease_ForceAcquireAsync(Guid documentId, Guid terminalId, TimeSpan ttl)
            => connection.InvokeAsync<DocumentLease?>("DocumentLease_ForceAcquireAsync", documentId, terminalId, ttl);
        public Task<List<Document>?> Document_GetAllAsync(DocumentFilter? filter, string[]? includes, bool includeDeleted)
            => connection.InvokeAsync<List<Document>?>("Document_GetAllAsync", filter, includes, includeDeleted);
        /// <summary>
        /// Returns a non-nullable int.
        /// </summary>
        public Task<int> Document_GetCountAsync(DocumentFilter? filter, bool includeDeleted)
            => connection.InvokeAsync<int>("Document_GetCountAsync", filter, includeDeleted);
        public Task<List<Document>?> Document_GetDocumentWithRelatedList(Guid id, string[]? includes)
            => connection.InvokeAsync<List<Document>?>("Document_GetDocumentWithRelatedList", id, includes);
        /// <summary>
        /// Sends the whole list in one invocation and returns a list of Documents, not a
        /// SaveManyResult like the Carrier and Customer batch calls.
        /// </summary>
        public Task<List<Document>?> Document_SyncManyAsync(List<Document> documents)
            => connection.InvokeAsync<List<Document>?>("Document_SyncManyAsync", documents);
        /// <summary>
        /// Both ids are nullable Guids and are sent as given, documentTypeId first.
        /// </summary>
        public Task<DateTime?> Document_GetLastDateAsync(Guid?documentTypeId, Guid?seriesId)
            => connection.InvokeAsync<DateTime?>("Document_GetLastDateAsync", documentTypeId, seriesId);
        public Task<DateTime?> Document_GetLastUpdatedAtAsync(Guid?seriesId, Guid?destinationLocationId, bool includeDeleted)
            => connection.InvokeAsync<DateTime?>("Document_GetLastUpdatedAtAsync", seriesId, destinationLocationId, includeDeleted);
        /// <summary>
        /// Five positional arguments, in this order: dateTime, seriesId, destinationLocationId,
        /// includes, includeDeleted.
        /// </summary>
        public Task<List<Document>?> Document_GetUpdatedSinceAsync(DateTime dateTime, Guid?seriesId, Guid?destinationLocationId, string[]? includes, bool includeDeleted)
            => connection.InvokeAsync<List<Document>?>("Document_GetUpdatedSinceAsync", dateTime, seriesId, destinationLocationId, includes, includeDeleted);
        public Task<Document?> Document_FindByIdAsync(Guid documentId, string[]? includes)
            => connection.InvokeAsync<Document?>("Document_FindByIdAsync", documentId, includes);
        public Task<Document?> Document_FindByProductionBatchIdAsync(Guid productionBatchId, string[]? includes)
            => connection.InvokeAsync<Document?>("Document_FindByProductionBatchIdAsync", productionBatchId, includes);
        public Task<Document?> Document_FindByBarcodeAsync(string barcode, string[]? includes)
            => connection.InvokeAsync<Document?>("Document_FindByBarcodeAsync", barcode, includes);
        /// <summary>
        /// Forwards the id and includes like the other Document lookups and returns a single
        /// Document or null.
        /// </summary>
        public Task<Document?> Document_FindByRelatedDocumentIdAsync(Guid id, string[]? includes)
            => connection.InvokeAsync<Document?>("Document_FindByRelatedDocumentIdAsync", id, includes);
    }
}
