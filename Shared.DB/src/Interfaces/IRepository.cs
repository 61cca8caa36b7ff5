/*
 * Declares the operations every entity's table offers; Repository<T> implements them once for all
 * entities, and typed interfaces such as IDriverRepository extend it. Reads return rows or an
 * IQueryable to build on, browsing takes lists of OrderCriterion<T>, the same type the hub carries
 * as JSON, and writes return what they saved.
 */
using System.Linq.Expressions;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.ValueObjects;
using Shared.Interfaces;

namespace Shared.DB.Interfaces;

/// <summary>
/// What every entity's table answers. A where condition narrows any query; includes name the
/// related data to load; deleted rows come back only with includeDeleted.
/// </summary>
public interface IRepository<T> where T : BaseDbEntity
{
    /// <summary>
    /// The base of every read: callers can add Where, OrderBy or Select before anything runs in the
    /// database.
    /// </summary>
    IQueryable<T> Query(string[]? includes = null, bool includeDeleted = false);

    Task<T?> FindByIdAsync(Guid id, string[]? includes = null, bool includeDeleted = false);

    Task<T?> FindByAsync<TValue>(Expression<Func<T, TValue>> selector, TValue value, string[]? includes = null);

    Task<List<T>> GetByAsync<TValue>(Expression<Func<T, TValue>> selector, TValue value, string[]? includes = null);

    Task<List<T>> GetAllAsync(string[]? includes = null, bool includeDeleted = false, Expression<Func<T, bool>>? where = null);

    Task<List<T>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false, Expression<Func<T, bool>>? where = null);

    /// <summary>
    /// Here includeDeleted defaults to true, unlike the other reads, so a deletion still counts as
    /// the latest change.
    /// </summary>
    Task<DateTime?> GetLastUpdatedAtAsync(bool includeDeleted = true, Expression<Func<T, bool>>? where = null);

    Task<int> CountAsync(bool includeDeleted = false, Expression<Func<T, bool>>? where = null);

    /// <summary>
    /// pageNumber counts from 1, and search is matched against the entity's text columns.
    /// </summary>
    Task<PaginatedResult<T>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null, Expression<Func<T, bool>>? where = null, List<OrderCriterion<T>>? orderCriteria = null);

    Task<T?> GetFirstAsync(List<OrderCriterion<T>>? orderCriteria = null, string[]? includes = null, Expression<Func<T, bool>>? where = null);

    Task<T?> GetLastAsync(List<OrderCriterion<T>>? orderCriteria = null, string[]? includes = null, Expression<Func<T, bool>>? where = null);

    Task<T?> GetNextAsync(Guid currentId, List<OrderCriterion<T>>? orderCriteria = null, string[]? includes = null, Expression<Func<T, bool>>? where = null);

    Task<T?> GetPreviousAsync(Guid currentId, List<OrderCriterion<T>>? orderCriteria = null, string[]? includes = null, Expression<Func<T, bool>>? where = null);

    Task<T> AddAsync(T entity);

    Task<T> UpdateAsync(T entity);

    Task<bool> DeleteAsync(T entity);

    /// <summary>
    /// SaveManyResult holds how many rows were created and how many were updated.
    /// </summary>
    Task<SaveManyResult> SaveManyAsync(List<T> entities);

    /// <summary>
    /// Writes rows as another database gave them: with their ids and times, deleted ones too.
    /// </summary>
    Task<List<T>> SyncManyAsync(List<T> entities);
}
