/*
 * Client-side implementation of the hub interface for vehicle, report-file and sequence-counter
 * calls. Every method forwards its arguments unchanged to the SignalR connection's InvokeAsync and
 * returns that task without awaiting it. The string in each call is the server hub method name,
 * written to match the C# method name, so a rename on either side surfaces only as a failed
 * invocation at run time, not as a compile error. SignalR binds arguments by position, so their
 * order here must match the server method's parameter order. Null includes, search text or order
 * criteria are sent as nulls for the server to interpret.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.ValueObjects;
using Shared.Interfaces;

namespace Shared.Client.Proxies
{
    public static partial class HubConnectionExtensions
    {
        private sealed partial class GeneratedIApiHub : IApiHub
        {
            /// <summary>
            /// Forwards the cutoff time, include list and deleted-row flag in that order; deciding
            /// which rows count as updated is left to the server.
            /// </summary>
            public Task<List<Vehicle>> Vehicle_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes, bool includeDeleted)
            {
                return this.connection.InvokeAsync<List<Vehicle>>("Vehicle_GetUpdatedSinceAsync", dateTime, includes, includeDeleted);
            }

            /// <summary>
            /// Page number and size are sent unvalidated, so any range check on zero or negative
            /// values happens on the server.
            /// </summary>
            public Task<PaginatedResult<Vehicle>> Vehicle_GetPaginatedAsync(int pageNumber, int pageSize, string? search, string[]? includes)
            {
                return this.connection.InvokeAsync<PaginatedResult<Vehicle>>("Vehicle_GetPaginatedAsync", pageNumber, pageSize, search, includes);
            }

            public Task<Vehicle?> Vehicle_FindByIdAsync(Guid id, string[]? includes)
            {
                return this.connection.InvokeAsync<Vehicle?>("Vehicle_FindByIdAsync", id, includes);
            }

            public Task<Vehicle?> Vehicle_FindByLicensePlateAsync(string licensePlate, string[]? includes)
            {
                return this.connection.InvokeAsync<Vehicle?>("Vehicle_FindByLicensePlateAsync", licensePlate, includes);
            }

            public Task<Vehicle?> Vehicle_GetFirstAsync(List<OrderCriterion<Vehicle>>? orderCriteria, string[]? includes)
            {
                return this.connection.InvokeAsync<Vehicle?>("Vehicle_GetFirstAsync", orderCriteria, includes);
            }

            public Task<Vehicle?> Vehicle_GetLastAsync(List<OrderCriterion<Vehicle>>? orderCriteria, string[]? includes)
            {
                return this.connection.InvokeAsync<Vehicle?>("Vehicle_GetLastAsync", orderCriteria, includes);
            }

            /// <summary>
            /// Next and previous send the current id as their first argument, ahead of the same
            /// optional order criteria and includes used by first and last.
            /// </summary>
            public Task<Vehicle?> Vehicle_GetNextAsync(Guid currentId, List<OrderCriterion<Vehicle>>? orderCriteria, string[]? includes)
            {
                return this.connection.InvokeAsync<Vehicle?>("Vehicle_GetNextAsync", currentId, orderCriteria, includes);
            }

            public Task<Vehicle?> Vehicle_GetPreviousAsync(Guid currentId, List<OrderCriterion<Vehicle>>? orderCriteria, string[]? includes)
            {
                return this.connection.InvokeAsync<Vehicle?>("Vehicle_GetPreviousAsync", currentId, orderCriteria, includes);
            }

            /// <summary>
            /// The result is the entity sent back by the server, or null; the vehicle passed in is
            /// only serialized, not updated by this call.
            /// </summary>
            public Task<Vehicle?> Vehicle_AddAsync(Vehicle vehicle)
            {
                return this.connection.InvokeAsync<Vehicle?>("Vehicle_AddAsync", vehicle);
            }

            public Task<Vehicle?> Vehicle_UpdateAsync(Vehicle vehicle)
            {
                return this.connection.InvokeAsync<Vehicle?>("Vehicle_UpdateAsync", vehicle);
            }

            public Task<bool> Vehicle_DeleteAsync(Vehicle vehicle)
            {
                return this.connection.InvokeAsync<bool>("Vehicle_DeleteAsync", vehicle);
            }

            /// <summary>
            /// The whole list goes in one invocation and comes back as a single aggregate result,
            /// not one result per vehicle.
            /// </summary>
            public Task<SaveManyResult> Vehicle_SaveManyAsync(List<Vehicle> vehicles)
            {
                return this.connection.InvokeAsync<SaveManyResult>("Vehicle_SaveManyAsync", vehicles);
            }

            public Task<List<ReportFile>> ReportFile_GetAllAsync(bool includeContent)
            {
                return this.connection.InvokeAsync<List<ReportFile>>("ReportFile_GetAllAsync", includeContent);
            }

            public Task<List<ReportFile>> ReportFile_GetByTypeIdAsync(string typeId, bool includeContent)
            {
                return this.connection.InvokeAsync<List<ReportFile>>("ReportFile_GetByTypeIdAsync", typeId, includeContent);
            }

            public Task<List<ReportFile>> ReportFile_GetUpdatedSinceAsync(DateTime dateTime, bool includeContent)
            {
                return this.connection.InvokeAsync<List<ReportFile>>("ReportFile_GetUpdatedSinceAsync", dateTime, includeContent);
            }

            /// <summary>
            /// Report files are addressed by a string id, unlike vehicles, which use a Guid.
            /// </summary>
            public Task<ReportFile?> ReportFile_FindByIdAsync(string id, bool includeContent)
            {
                return this.connection.InvokeAsync<ReportFile?>("ReportFile_FindByIdAsync", id, includeContent);
            }

            public Task<ReportFile?> ReportFile_AddAsync(ReportFile reportFile)
            {
                return this.connection.InvokeAsync<ReportFile?>("ReportFile_AddAsync", reportFile);
            }

            public Task<ReportFile?> ReportFile_UpdateAsync(ReportFile report)
            {
                return this.connection.InvokeAsync<ReportFile?>("ReportFile_UpdateAsync", report);
            }

            /// <summary>
            /// Rename and duplicate send only the id and the new name, not the entity, and return
            /// the resulting file or null.
            /// </summary>
            public Task<ReportFile?> ReportFile_RenameAsync(string id, string name)
            {
                return this.connection.InvokeAsync<ReportFile?>("ReportFile_RenameAsync", id, name);
            }

            public Task<ReportFile?> ReportFile_DuplicateAsync(string id, string name)
            {
                return this.connection.InvokeAsync<ReportFile?>("ReportFile_DuplicateAsync", id, name);
            }

            public Task<bool> ReportFile_DeleteAsync(ReportFile reportFile)
            {
                return this.connection.InvokeAsync<bool>("ReportFile_DeleteAsync", reportFile);
            }

            /// <summary>
            /// Each sequence-counter call below is its own round trip returning a 64-bit number;
            /// nothing is cached on the client.
            /// </summary>
            public Task<long> SequenceCounter_AllocateNextLotNumberAsync(DateTime productionDate)
            {
                return this.connection.InvokeAsync<long>("SequenceCounter_AllocateNextLotNumberAsync", productionDate);
            }

            public Task<long> SequenceCounter_GetNextSsccNumberAsync(string gs1Prefix, int extensionDigit)
            {
                return this.connection.InvokeAsync<long>("SequenceCounter_GetNextSsccNumberAsync", gs1Prefix, extensionDigit);
            }

            public Task<long> SequenceCounter_GetNextLpnNumberAsync(Series series, Location destinationLocation, DateTime date)
            {
                return this.connection.InvokeAsync<long>("SequenceCounter_GetNextLpnNumberAsync", series, destinationLocation, date);
            }

        }
    }
}
