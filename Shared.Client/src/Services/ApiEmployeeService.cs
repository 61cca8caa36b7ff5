/*
 * Serves employees to client code by forwarding lookups, paging, incremental reads and ordered
 * navigation to Employee_ methods on the API client's Hub, returning each hub result unchanged.
 * Each write (add, update, delete, bulk save) calls the hub first and then raises an event on the
 * entity event store describing the change. SaveAsync routes to AddAsync or UpdateAsync depending
 * on whether the Id is set, so a single save raises the same events as a direct call. The Raise
 * calls here are not awaited, so a write returns without waiting for the event store to finish
 * handling the event.
 */
using Shared.Common.Entities;
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.ValueObjects;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services
{
    public class ApiEmployeeService : IEmployeeService
    {
        private readonly IApiClient _apiClient;
        private readonly IEntityEventStore _entityEventStore;

        public ApiEmployeeService(IApiClient apiClient, IEntityEventStore entityEventStore)
        {
            _apiClient = apiClient;
            _entityEventStore = entityEventStore;
        }

        public async Task<Employee?> FindByIdAsync(Guid id, string[]? includes = null)
        {
            return await _apiClient.Hub.Employee_FindByIdAsync(id, includes);
        }

        public async Task<Employee?> FindByCodeAsync(string code, string[]? includes = null)
        {
            return await _apiClient.Hub.Employee_FindByCodeAsync(code, includes);
        }

        public async Task<List<Employee>?> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.Employee_GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        }

        public async Task<List<Employee>?> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
        {
            return await _apiClient.Hub.Employee_GetAllAsync(includes, includeDeleted);
        }

        public async Task<PaginatedResult<Employee>?> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Employee_GetPaginatedAsync(pageNumber, pageSize, search, includes);
        }

        public async Task<Employee?> GetFirstAsync(List<OrderCriterion<Employee>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Employee_GetFirstAsync(orderCriteria, includes);
        }

        public async Task<Employee?> GetLastAsync(List<OrderCriterion<Employee>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Employee_GetLastAsync(orderCriteria, includes);
        }

        public async Task<Employee?> GetNextAsync(Guid currentId, List<OrderCriterion<Employee>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Employee_GetNextAsync(currentId, orderCriteria, includes);
        }

        public async Task<Employee?> GetPreviousAsync(Guid currentId, List<OrderCriterion<Employee>>? orderCriteria = null, string[]? includes = null)
        {
            return await _apiClient.Hub.Employee_GetPreviousAsync(currentId, orderCriteria, includes);
        }

        public async Task<Employee?> AddAsync(Employee employee)
        {
            // The event is raised only after this call returns; a hub call that throws raises no
            // event.
            var result = await _apiClient.Hub.Employee_AddAsync(employee);
            // The event wraps the employee passed in rather than the one the hub returned.
            _entityEventStore.Raise(new EntityCreatedEvent<Employee>(employee));
            return result;
        }

        public async Task<Employee?> UpdateAsync(Employee employee)
        {
            var result = await _apiClient.Hub.Employee_UpdateAsync(employee);
            _entityEventStore.Raise(new EntityUpdatedEvent<Employee>(employee));
            return result;
        }

        public async Task<Employee?> SaveAsync(Employee employee)
        {
            // An Employee with a null Id goes through AddAsync and raises EntityCreatedEvent. One
            // with an Id goes through UpdateAsync and raises EntityUpdatedEvent.
            if (!employee.Id.HasValue)
            {
                return await AddAsync(employee);
            }
            else
            {
                return await UpdateAsync(employee);
            }
        }

        public async Task<bool> DeleteAsync(Employee employee)
        {
            var result = await _apiClient.Hub.Employee_DeleteAsync(employee);
            // The deleted event is raised whatever bool the hub returned.
            _entityEventStore.Raise(new EntityDeletedEvent<Employee>(employee));
            return result;
        }

        public async Task<SaveManyResult> SaveManyAsync(List<Employee> employees)
        {
            var result = await _apiClient.Hub.Employee_SaveManyAsync(employees);
            // One summary event is raised for the whole batch instead of one per employee, built
            // from the counts in the hub's result, and the third count is always passed as 0. For
            // example, a result with 3 created and 2 updated gives EntitiesChangedEvent(3, 2, 0).
            _entityEventStore.Raise(new EntitiesChangedEvent<Employee>(result.CreatedCount, result.UpdatedCount, 0));
            return result;
        }
    }
}
