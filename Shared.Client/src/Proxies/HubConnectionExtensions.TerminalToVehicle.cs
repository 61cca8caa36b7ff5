/*
 * Implements the hub interface on the client by turning each call into a SignalR invocation over
 * the shared connection. Every method passes its own name (from nameof) as the hub method name,
 * along with its arguments in declared order and the expected result type, to InvokeAsync. It
 * returns that task without awaiting it. The methods keep no state of their own and share only the
 * connection, so they can be called in any order once the connection is started. Nothing is
 * checked, cached or changed on this side, and a failure reported by the server shows up as a
 * faulted task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.ValueObjects;
using Shared.Interfaces;

namespace Shared.Client.Proxies;

public static partial class HubConnectionExtensions
{
    private sealed partial class GeneratedIApiHub : IApiHub
    {
        /// <summary>
        /// The wire name comes from nameof, so renaming this method also renames what is sent to
        /// the hub, and the server method must be renamed to match. Arguments travel by position,
        /// so reordering these parameters without changing the server breaks binding. pageNumber,
        /// pageSize and search reach the server unchanged, and paging rules such as where page
        /// numbering starts are decided there.
        /// </summary>
        public Task<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Terminal>> Terminal_GetPaginatedAsync(int pageNumber, int pageSize, string search, string[]? includes) => connection.InvokeAsync<global::Shared.Common.PaginatedResult<global::Shared.Common.Entities.Terminal>>(nameof(Terminal_GetPaginatedAsync), pageNumber, pageSize, search, includes);
        /// <summary>
        /// orderCriteria and includes are serialized as given, so the server alone decides which
        /// Terminal counts as first under these criteria. A null result means the server returned
        /// no Terminal.
        /// </summary>
        public Task<global::Shared.Common.Entities.Terminal?> Terminal_GetFirstAsync(List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Terminal>> orderCriteria, string[]? includes) => connection.InvokeAsync<global::Shared.Common.Entities.Terminal?>(nameof(Terminal_GetFirstAsync), orderCriteria, includes);
        public Task<global::Shared.Common.Entities.Terminal?> Terminal_GetLastAsync(List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Terminal>> orderCriteria, string[]? includes) => connection.InvokeAsync<global::Shared.Common.Entities.Terminal?>(nameof(Terminal_GetLastAsync), orderCriteria, includes);
        /// <summary>
        /// currentId is sent ahead of the criteria to match the hub method's parameter order. The
        /// neighbour of that Terminal under the given ordering is found by the server, and null
        /// comes back when there is none.
        /// </summary>
        public Task<global::Shared.Common.Entities.Terminal?> Terminal_GetNextAsync(Guid currentId, List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Terminal>> orderCriteria, string[]? includes) => connection.InvokeAsync<global::Shared.Common.Entities.Terminal?>(nameof(Terminal_GetNextAsync), currentId, orderCriteria, includes);
        public Task<global::Shared.Common.Entities.Terminal?> Terminal_GetPreviousAsync(Guid currentId, List<global::Shared.Common.ValueObjects.OrderCriterion<global::Shared.Common.Entities.Terminal>> orderCriteria, string[]? includes) => connection.InvokeAsync<global::Shared.Common.Entities.Terminal?>(nameof(Terminal_GetPreviousAsync), currentId, orderCriteria, includes);
        /// <summary>
        /// The returned Terminal is a separate object deserialized from the server's reply, not the
        /// argument, so callers who need the stored state must use the return value.
        /// </summary>
        public Task<Terminal> Terminal_AddAsync(Terminal terminal) => connection.InvokeAsync<Terminal>(nameof(Terminal_AddAsync), terminal);
        public Task<Terminal> Terminal_UpdateAsync(Terminal terminal) => connection.InvokeAsync<Terminal>(nameof(Terminal_UpdateAsync), terminal);
        /// <summary>
        /// The whole Terminal is sent rather than just its id, and the bool is the server's answer,
        /// passed on without interpretation.
        /// </summary>
        public Task<bool> Terminal_DeleteAsync(Terminal terminal) => connection.InvokeAsync<bool>(nameof(Terminal_DeleteAsync), terminal);
        /// <summary>
        /// Six arguments are sent in this exact order. handlingUnitIdentifiers may be null and is
        /// sent as null, leaving the server to decide what a missing list means. This method prints
        /// nothing locally; it only forwards the request and returns the server's true or false.
        /// </summary>
        public Task<bool> Terminal_PrintPalletLabelsAsync(Guid terminalId, Guid documentId, string printer, string reportId, int numCopies, List<string>? handlingUnitIdentifiers) => connection.InvokeAsync<bool>(nameof(Terminal_PrintPalletLabelsAsync), terminalId, documentId, printer, reportId, numCopies, handlingUnitIdentifiers);
        /// <summary>
        /// Same as the pallet-label call without the identifier list, so the matching hub method
        /// takes five arguments.
        /// </summary>
        public Task<bool> Terminal_PrintDocumentAsync(Guid terminalId, Guid documentId, string printer, string reportId, int numCopies) => connection.InvokeAsync<bool>(nameof(Terminal_PrintDocumentAsync), terminalId, documentId, printer, reportId, numCopies);
        /// <summary>
        /// includeDeleted is forwarded only as a flag, and the server decides which records it
        /// affects.
        /// </summary>
        public Task<List<TerminalScreen>> TerminalScreen_GetAllAsync(string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<TerminalScreen>>(nameof(TerminalScreen_GetAllAsync), includes, includeDeleted);
        /// <summary>
        /// A null result means the server found no TerminalState for this id.
        /// </summary>
        public Task<TerminalState?> TerminalState_FindByIdAsync(Guid id, string[]? includes) => connection.InvokeAsync<TerminalState?>(nameof(TerminalState_FindByIdAsync), id, includes);
        public Task<List<TerminalState>> TerminalState_GetAllAsync(string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<TerminalState>>(nameof(TerminalState_GetAllAsync), includes, includeDeleted);
        /// <summary>
        /// dateTime is serialized as it is, with no time zone or Kind conversion here, so callers
        /// must pass it in the form the server compares against.
        /// </summary>
        public Task<List<TerminalState>> TerminalState_GetUpdatedSinceAsync(DateTime dateTime, string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<TerminalState>>(nameof(TerminalState_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);
        /// <summary>
        /// Unlike Terminal_AddAsync, the result type is nullable, so callers must handle a null
        /// reply.
        /// </summary>
        public Task<TerminalState?> TerminalState_AddAsync(TerminalState terminalState) => connection.InvokeAsync<TerminalState?>(nameof(TerminalState_AddAsync), terminalState);
        public Task<TerminalState?> TerminalState_UpdateAsync(TerminalState terminalState) => connection.InvokeAsync<TerminalState?>(nameof(TerminalState_UpdateAsync), terminalState);
        public Task<List<TerminalTemplate>> TerminalTemplate_GetAllAsync(string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<TerminalTemplate>>(nameof(TerminalTemplate_GetAllAsync), includes, includeDeleted);
        public Task<List<TerminalTemplate>> TerminalTemplate_GetUpdatedSinceAsync(DateTime dateTime, string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<TerminalTemplate>>(nameof(TerminalTemplate_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);
        /// <summary>
        /// search is nullable here and is sent as null when absent.
        /// </summary>
        public Task<PaginatedResult<TerminalTemplate>> TerminalTemplate_GetPaginatedAsync(int pageNumber, int pageSize, string? search, string[]? includes) => connection.InvokeAsync<PaginatedResult<TerminalTemplate>>(nameof(TerminalTemplate_GetPaginatedAsync), pageNumber, pageSize, search, includes);
        public Task<TerminalTemplate?> TerminalTemplate_FindByIdAsync(Guid id, string[]? includes) => connection.InvokeAsync<TerminalTemplate?>(nameof(TerminalTemplate_FindByIdAsync), id, includes);
        /// <summary>
        /// orderCriteria may be null, and null is sent as such; the server picks the ordering in
        /// that case.
        /// </summary>
        public Task<TerminalTemplate?> TerminalTemplate_GetFirstAsync(List<OrderCriterion<TerminalTemplate>>? orderCriteria, string[]? includes) => connection.InvokeAsync<TerminalTemplate?>(nameof(TerminalTemplate_GetFirstAsync), orderCriteria, includes);
        public Task<TerminalTemplate?> TerminalTemplate_GetLastAsync(List<OrderCriterion<TerminalTemplate>>? orderCriteria, string[]? includes) => connection.InvokeAsync<TerminalTemplate?>(nameof(TerminalTemplate_GetLastAsync), orderCriteria, includes);
        /// <summary>
        /// The argument order is currentId, criteria, includes, which must match the hub method.
        /// </summary>
        public Task<TerminalTemplate?> TerminalTemplate_GetNextAsync(Guid currentId, List<OrderCriterion<TerminalTemplate>>? orderCriteria, string[]? includes) => connection.InvokeAsync<TerminalTemplate?>(nameof(TerminalTemplate_GetNextAsync), currentId, orderCriteria, includes);
        public Task<TerminalTemplate?> TerminalTemplate_GetPreviousAsync(Guid currentId, List<OrderCriterion<TerminalTemplate>>? orderCriteria, string[]? includes) => connection.InvokeAsync<TerminalTemplate?>(nameof(TerminalTemplate_GetPreviousAsync), currentId, orderCriteria, includes);
        public Task<TerminalTemplate?> TerminalTemplate_AddAsync(TerminalTemplate terminalTemplate) => connection.InvokeAsync<TerminalTemplate?>(nameof(TerminalTemplate_AddAsync), terminalTemplate);
        public Task<TerminalTemplate?> TerminalTemplate_UpdateAsync(TerminalTemplate terminalTemplate) => connection.InvokeAsync<TerminalTemplate?>(nameof(TerminalTemplate_UpdateAsync), terminalTemplate);
        /// <summary>
        /// The bool is the server's reply and is passed back unchanged.
        /// </summary>
        public Task<bool> TerminalTemplate_DeleteAsync(TerminalTemplate terminalTemplate) => connection.InvokeAsync<bool>(nameof(TerminalTemplate_DeleteAsync), terminalTemplate);
        public Task<List<TerminalTemplateScreen>> TerminalTemplateScreen_GetAllAsync(string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<TerminalTemplateScreen>>(nameof(TerminalTemplateScreen_GetAllAsync), includes, includeDeleted);
        public Task<List<TerminalType>> TerminalType_GetAllAsync(string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<TerminalType>>(nameof(TerminalType_GetAllAsync), includes, includeDeleted);
        public Task<List<TerminalPrinter>> TerminalPrinter_GetAllAsync(string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<TerminalPrinter>>(nameof(TerminalPrinter_GetAllAsync), includes, includeDeleted);
        /// <summary>
        /// Sends the terminal id and a list of printer names, which may be null. The returned list
        /// comes from the server and is not built from the printers argument on this side.
        /// </summary>
        public Task<List<TerminalPrinter>> TerminalPrinter_SyncAllAsync(Guid terminalId, List<string>? printers) => connection.InvokeAsync<List<TerminalPrinter>>(nameof(TerminalPrinter_SyncAllAsync), terminalId, printers);
        public Task<List<TradeLot>> TradeLot_GetAllAsync(string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<TradeLot>>(nameof(TradeLot_GetAllAsync), includes, includeDeleted);
        public Task<PaginatedResult<TradeLot>> TradeLot_GetPaginatedAsync(int pageNumber, int pageSize, string? search, string[]? includes) => connection.InvokeAsync<PaginatedResult<TradeLot>>(nameof(TradeLot_GetPaginatedAsync), pageNumber, pageSize, search, includes);
        public Task<TradeLot?> TradeLot_FindByIdAsync(Guid id, string[]? includes) => connection.InvokeAsync<TradeLot?>(nameof(TradeLot_FindByIdAsync), id, includes);
        /// <summary>
        /// Looks up a TradeLot by code rather than id; any matching rules, such as case, are
        /// applied by the server.
        /// </summary>
        public Task<TradeLot?> TradeLot_FindByCodeAsync(string code, string[]? includes) => connection.InvokeAsync<TradeLot?>(nameof(TradeLot_FindByCodeAsync), code, includes);
        /// <summary>
        /// A single save call covers the entity instead of separate add and update calls, and the
        /// server's reply may be null.
        /// </summary>
        public Task<TradeLot?> TradeLot_SaveAsync(TradeLot tradeLot) => connection.InvokeAsync<TradeLot?>(nameof(TradeLot_SaveAsync), tradeLot);
        public Task<UOM?> UOM_FindByIdAsync(Guid id, string[]? includes) => connection.InvokeAsync<UOM?>(nameof(UOM_FindByIdAsync), id, includes);
        /// <summary>
        /// Here UomFilter is non-nullable in the signature, unlike in the paginated and navigation
        /// calls below. It is serialized along with the call.
        /// </summary>
        public Task<List<UOM>> UOM_GetAllAsync(UomFilter filter, string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<UOM>>(nameof(UOM_GetAllAsync), filter, includes, includeDeleted);
        public Task<List<UOM>> UOM_GetUpdatedSinceAsync(DateTime dateTime, string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<UOM>>(nameof(UOM_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);
        /// <summary>
        /// Five arguments are sent, with filter between search and includes, so its position must
        /// line up with the hub method.
        /// </summary>
        public Task<PaginatedResult<UOM>> UOM_GetPaginatedAsync(int pageNumber, int pageSize, string? search, UomFilter? filter, string[]? includes) => connection.InvokeAsync<PaginatedResult<UOM>>(nameof(UOM_GetPaginatedAsync), pageNumber, pageSize, search, filter, includes);
        public Task<UOM?> UOM_GetFirstAsync(UomFilter? filter, List<OrderCriterion<UOM>>? orderCriteria, string[]? includes) => connection.InvokeAsync<UOM?>(nameof(UOM_GetFirstAsync), filter, orderCriteria, includes);
        public Task<UOM?> UOM_GetLastAsync(UomFilter? filter, List<OrderCriterion<UOM>>? orderCriteria, string[]? includes) => connection.InvokeAsync<UOM?>(nameof(UOM_GetLastAsync), filter, orderCriteria, includes);
        /// <summary>
        /// The argument order is currentId, filter, orderCriteria, includes. The filter and
        /// ordering together decide which UOM is next.
        /// </summary>
        public Task<UOM?> UOM_GetNextAsync(Guid currentId, UomFilter? filter, List<OrderCriterion<UOM>>? orderCriteria, string[]? includes) => connection.InvokeAsync<UOM?>(nameof(UOM_GetNextAsync), currentId, filter, orderCriteria, includes);
        public Task<UOM?> UOM_GetPreviousAsync(Guid currentId, UomFilter? filter, List<OrderCriterion<UOM>>? orderCriteria, string[]? includes) => connection.InvokeAsync<UOM?>(nameof(UOM_GetPreviousAsync), currentId, filter, orderCriteria, includes);
        /// <summary>
        /// The returned UOM is deserialized from the reply and is a different object from the
        /// argument.
        /// </summary>
        public Task<UOM> UOM_AddAsync(UOM uom) => connection.InvokeAsync<UOM>(nameof(UOM_AddAsync), uom);
        public Task<UOM> UOM_UpdateAsync(UOM uom) => connection.InvokeAsync<UOM>(nameof(UOM_UpdateAsync), uom);
        public Task<bool> UOM_DeleteAsync(UOM uom) => connection.InvokeAsync<bool>(nameof(UOM_DeleteAsync), uom);
        /// <summary>
        /// includes is a nullable array here, so null may be sent instead of an array.
        /// </summary>
        public Task<List<UOMCategory>> UOMCategory_GetAllAsync(string[]? includes, bool includeDeleted) => connection.InvokeAsync<List<UOMCategory>>(nameof(UOMCategory_GetAllAsync), includes, includeDeleted);
        public Task<List<UOMCategory>> UOMCategory_GetUpdatedSinceAsync(DateTime dateTime, string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<UOMCategory>>(nameof(UOMCategory_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);
        public Task<List<User>> User_GetAllAsync(string[] includes, bool includeDeleted) => connection.InvokeAsync<List<User>>(nameof(User_GetAllAsync), includes, includeDeleted);
        public Task<User?> User_FindByIdAsync(Guid id, string[]? includes) => connection.InvokeAsync<User?>(nameof(User_FindByIdAsync), id, includes);
        /// <summary>
        /// Username matching is done entirely by the server; the string is sent unchanged.
        /// </summary>
        public Task<User?> User_FindByUsernameAsync(string username, string[]? includes) => connection.InvokeAsync<User?>(nameof(User_FindByUsernameAsync), username, includes);
        /// <summary>
        /// The pin code is sent as an ordinary serialized argument of the invocation, and the
        /// lookup happens on the server.
        /// </summary>
        public Task<User?> User_FindByPinCodeAsync(string pinCode, string[]? includes) => connection.InvokeAsync<User?>(nameof(User_FindByPinCodeAsync), pinCode, includes);
        /// <summary>
        /// userId is nullable and is sent as null when absent. The bool is the server's answer and
        /// is passed back unchanged.
        /// </summary>
        public Task<bool> User_PinCodeExistsAsync(string pinCode, Guid? userId) => connection.InvokeAsync<bool>(nameof(User_PinCodeExistsAsync), pinCode, userId);
        /// <summary>
        /// This follows the same updated-since pattern as the other entity types: a cutoff
        /// DateTime, includes and the deleted flag.
        /// </summary>
        public Task<List<User>> User_GetUpdatedSinceAsync(DateTime dateTime, string?[] includes, bool includeDeleted) => connection.InvokeAsync<List<User>>(nameof(User_GetUpdatedSinceAsync), dateTime, includes, includeDeleted);
        public Task<PaginatedResult<User>> User_GetPaginatedAsync(int pageNumber, int pageSize, string? search, string[]? includes) => connection.InvokeAsync<PaginatedResult<User>>(nameof(User_GetPaginatedAsync), pageNumber, pageSize, search, includes);
        public Task<User?> User_GetFirstAsync(List<OrderCriterion<User>>? orderCriteria, string[]? includes) => connection.InvokeAsync<User?>(nameof(User_GetFirstAsync), orderCriteria, includes);
        public Task<User?> User_GetLastAsync(List<OrderCriterion<User>>? orderCriteria, string[]? includes) => connection.InvokeAsync<User?>(nameof(User_GetLastAsync), orderCriteria, includes);
        public Task<User?> User_GetNextAsync(Guid currentId, List<OrderCriterion<User>>? orderCriteria, string[]? includes) => connection.InvokeAsync<User?>(nameof(User_GetNextAsync), currentId, orderCriteria, includes);
        /// <summary>
        /// A null result means the server found no User before currentId under the given ordering.
        /// </summary>
        public Task<User?> User_GetPreviousAsync(Guid currentId, List<OrderCriterion<User>>? orderCriteria, string[]? includes) => connection.InvokeAsync<User?>(nameof(User_GetPreviousAsync), currentId, orderCriteria, includes);
        /// <summary>
        /// The reply is typed as non-nullable User, but nothing on this side checks for null.
        /// </summary>
        public Task<User> User_AddAsync(User user) => connection.InvokeAsync<User>(nameof(User_AddAsync), user);
        public Task<User> User_UpdateAsync(User user) => connection.InvokeAsync<User>(nameof(User_UpdateAsync), user);
        /// <summary>
        /// The whole User object is sent for deletion, not just its id.
        /// </summary>
        public Task<bool> User_DeleteAsync(User user) => connection.InvokeAsync<bool>(nameof(User_DeleteAsync), user);
        /// <summary>
        /// includes is a non-nullable array in this signature, so callers are expected to pass an
        /// array, even an empty one, rather than null.
        /// </summary>
        public Task<List<Vehicle>> Vehicle_GetAllAsync(string[] includes, bool includeDeleted) => connection.InvokeAsync<List<Vehicle>>(nameof(Vehicle_GetAllAsync), includes, includeDeleted);
    }
}
