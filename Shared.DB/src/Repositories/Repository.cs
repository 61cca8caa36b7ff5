/*
 * Implements IRepository<T> over AppDbContext for any entity. Every read starts from Query, and
 * the expressions built by Ordered, Matching and Search are added to it for paging, lookups and
 * browsing. Writes go through Attach and DetachReferences, which walk the object graph by the EF
 * model to decide what gets inserted, updated or reduced to a key. Each write ends by clearing the
 * change tracker, so one context serves many calls and the same objects can be saved again.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.ValueObjects;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;
using Shared.Extensions;
using Shared.Interfaces;

namespace Shared.DB.Repositories;

/// <summary>
/// The generic table of an entity. Queries do not track; a save attaches the entity with its child
/// collections, and its references only by their foreign keys, so related rows are never written
/// through them, unless they are new.
/// </summary>
public class Repository<T>(AppDbContext dbContext) : IRepository<T> where T : BaseDbEntity
{
    /// <summary>
    /// The one context that all calls share; since each write ends with ChangeTracker.Clear, the
    /// next call starts with nothing tracked.
    /// </summary>
    protected readonly AppDbContext _dbContext = dbContext;

    public IQueryable<T> Query(string[]? includes = null, bool includeDeleted = false)
    {
        // Returned rows are plain objects, so the caller may change them and later pass them to
        // UpdateAsync without the context holding older copies.
        IQueryable<T> query = _dbContext.Set<T>().AsNoTracking();
        // Drops the IsDeleted filter of AppDbContext for this query, for the root rows and for
        // every included navigation alike.
        if (includeDeleted)
            query = query.IgnoreQueryFilters();
        // Each include is a navigation path by name, such as "Country". A null array adds none,
        // and a name that is not a navigation makes EF throw when the query runs.
        foreach (var include in includes ?? [])
            query = query.Include(include);
        return query;
    }

    /// <summary>
    /// Appends where only when it is given, so the public methods can pass null to mean no
    /// condition.
    /// </summary>
    private IQueryable<T> Query(string[]? includes, bool includeDeleted, Expression<Func<T, bool>>? where)
        => where is null ? Query(includes, includeDeleted) : Query(includes, includeDeleted).Where(where);

    /// <summary>
    /// Null when no row has the id, or when the row is deleted and includeDeleted is false.
    /// </summary>
    public Task<T?> FindByIdAsync(Guid id, string[]? includes = null, bool includeDeleted = false)
        => Query(includes, includeDeleted).FirstOrDefaultAsync(e => e.Id == id);

    /// <summary>
    /// Never sees deleted rows. With a selector such as e =&gt; e.Code and the value "A1", the
    /// query runs e.Code == "A1" and returns the first match, or null.
    /// </summary>
    public Task<T?> FindByAsync<TValue>(Expression<Func<T, TValue>> selector, TValue value, string[]? includes = null)
        => Query(includes).FirstOrDefaultAsync(Matching(selector, value));

    /// <summary>
    /// Uses the same comparison as FindByAsync but returns every match, or an empty list when there
    /// is none.
    /// </summary>
    public Task<List<T>> GetByAsync<TValue>(Expression<Func<T, TValue>> selector, TValue value, string[]? includes = null)
        => Query(includes).Where(Matching(selector, value)).ToListAsync();

    public Task<List<T>> GetAllAsync(string[]? includes = null, bool includeDeleted = false, Expression<Func<T, bool>>? where = null)
        => Query(includes, includeDeleted, where).ToListAsync();

    /// <summary>
    /// Strictly later: a row whose UpdatedAt equals dateTime is left out, so passing the last time
    /// already seen does not fetch that row again.
    /// </summary>
    public Task<List<T>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false, Expression<Func<T, bool>>? where = null)
        => Query(includes, includeDeleted, where).Where(e => e.UpdatedAt > dateTime).ToListAsync();

    /// <summary>
    /// The cast to DateTime? makes Max over no rows give null instead of throwing. Deleted rows
    /// count by default, so a deletion, which stamps UpdatedAt, still moves this time.
    /// </summary>
    public async Task<DateTime?> GetLastUpdatedAtAsync(bool includeDeleted = true, Expression<Func<T, bool>>? where = null)
        => await Query(null, includeDeleted, where).MaxAsync(e => (DateTime?)e.UpdatedAt);

    /// <summary>
    /// Counts in the database, without loading rows or includes.
    /// </summary>
    public Task<int> CountAsync(bool includeDeleted = false, Expression<Func<T, bool>>? where = null)
        => Query(null, includeDeleted, where).CountAsync();

    public async Task<PaginatedResult<T>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null, Expression<Func<T, bool>>? where = null, List<OrderCriterion<T>>? orderCriteria = null)
    {
        // Deleted rows are never paged, whatever the caller wants.
        var query = Query(includes, false, where);
        // A blank or whitespace search adds no condition.
        if (!string.IsNullOrWhiteSpace(search))
            query = query.Where(Search(search));

        // TotalCount counts every match after the search and before paging. Items skips
        // (pageNumber - 1) * pageSize, so pages count from 1: pageNumber 3 with pageSize 20 skips
        // 40 rows and takes up to 20. The count and the page run as two queries, one after the
        // other.
        return new PaginatedResult<T>
        {
            TotalCount = await query.CountAsync(),
            PageNumber = pageNumber,
            PageSize = pageSize,
            Items = await query.OrderBy(Ordered(orderCriteria)).Skip((pageNumber - 1) * pageSize).Take(pageSize).ToListAsync()
        };
    }

    /// <summary>
    /// Ordered adds Id as the last key, so rows with equal criteria still come in one fixed order,
    /// and first, last, next and previous agree with each other.
    /// </summary>
    public Task<T?> GetFirstAsync(List<OrderCriterion<T>>? orderCriteria = null, string[]? includes = null, Expression<Func<T, bool>>? where = null)
        => Query(includes, false, where).OrderBy(Ordered(orderCriteria)).FirstOrDefaultAsync();

    /// <summary>
    /// The last row of that same order, which is the row GetNextAsync reaches last.
    /// </summary>
    public Task<T?> GetLastAsync(List<OrderCriterion<T>>? orderCriteria = null, string[]? includes = null, Expression<Func<T, bool>>? where = null)
        => Query(includes, false, where).OrderBy(Ordered(orderCriteria)).LastOrDefaultAsync();

    public Task<T?> GetNextAsync(Guid currentId, List<OrderCriterion<T>>? orderCriteria = null, string[]? includes = null, Expression<Func<T, bool>>? where = null)
        => StepAsync(currentId, 1, orderCriteria, includes, where);

    public Task<T?> GetPreviousAsync(Guid currentId, List<OrderCriterion<T>>? orderCriteria = null, string[]? includes = null, Expression<Func<T, bool>>? where = null)
        => StepAsync(currentId, -1, orderCriteria, includes, where);

    /// <summary>
    /// The row that stands step places from currentId in the order, or null past either end.
    /// </summary>
    private async Task<T?> StepAsync(Guid currentId, int step, List<OrderCriterion<T>>? orderCriteria, string[]? includes, Expression<Func<T, bool>>? where)
    {
        // Loads only the ids, but of every matching row, so the cost grows with the table; the
        // full row with its includes is fetched once the neighbour is known.
        var ids = await Query(null, false, where).OrderBy(Ordered(orderCriteria)).Select(e => e.Id).ToListAsync();
        int index = ids.IndexOf(currentId);
        // Null when currentId is not among the rows (it is deleted or outside where) or when the
        // step leaves the list. With ids [a, b, c], currentId c and step 1, the index is 3, which
        // is not below the count of 3, so the result is null.
        if (index < 0 || index + step < 0 || index + step >= ids.Count)
            return null;
        // Fetched by id with the default includeDeleted, which matches the filter used for the id
        // list.
        return await FindByIdAsync(ids[index + step]!.Value, includes);
    }

    public async Task<T> AddAsync(T entity)
    {
        // Marks the entity Added, marks its child collections Added as well, and cuts its
        // references down to keys before EF sees them.
        Attach(entity, EntityState.Added);
        await _dbContext.SaveChangesAsync();
        // Lets a later call attach these same objects again; without it, the tracker would throw
        // on a second instance with a key it already holds.
        _dbContext.ChangeTracker.Clear();
        // The caller's own instance, whose reference navigations DetachReferences has set to null.
        return entity;
    }

    public async Task<T> UpdateAsync(T entity)
    {
        // Modified marks every column as changed. Children that have an Id are updated and those
        // without one are inserted; children missing from the collection are left untouched in the
        // database.
        Attach(entity, EntityState.Modified);
        await _dbContext.SaveChangesAsync();
        _dbContext.ChangeTracker.Clear();
        return entity;
    }

    public async Task<bool> DeleteAsync(T entity)
    {
        // A tracked query that keeps the IsDeleted filter, so an already deleted row or an unknown
        // id gives false.
        var stored = await _dbContext.Set<T>().FirstOrDefaultAsync(e => e.Id == entity.Id);
        if (stored is null)
            return false;

        // Only IsDeleted changes, and the save also stamps UpdatedAt; no related row is touched,
        // in keeping with the Restrict foreign keys.
        stored.IsDeleted = true;
        await _dbContext.SaveChangesAsync();
        _dbContext.ChangeTracker.Clear();
        // The caller's object gets IsDeleted only; its UpdatedAt keeps the old value.
        entity.IsDeleted = true;
        return true;
    }

    public async Task<SaveManyResult> SaveManyAsync(List<T> entities)
    {
        // Looks up every id in one query, counting deleted rows, so a soft-deleted row with a
        // given id is updated instead of inserted again.
        var existing = await ExistingIdsAsync(entities);
        int created = 0, updated = 0;
        foreach (var entity in entities)
        {
            // An entity with no Id, or with an Id that is not in the table, is inserted. For ids
            // [known, unknown, none], the result is created 2, updated 1.
            bool exists = entity.Id is Guid id && existing.Contains(id);
            Attach(entity, exists ? EntityState.Modified : EntityState.Added);
            if (exists) updated++; else created++;
        }
        // A single SaveChangesAsync covers the whole list, so EF writes it in one transaction and
        // a failure leaves none of it saved.
        await _dbContext.SaveChangesAsync();
        _dbContext.ChangeTracker.Clear();
        return new SaveManyResult(created, updated);
    }

    public async Task<List<T>> SyncManyAsync(List<T> entities)
    {
        var existing = await ExistingIdsAsync(entities);
        foreach (var entity in entities)
        {
            // Only references are cut here. Setting the state directly affects this entity alone,
            // so a sync does not write the child collections.
            DetachReferences(entity, _dbContext.Model.FindEntityType(typeof(T))!);
            // Every entity must carry an Id, since Id!.Value throws on an entity that has none.
            _dbContext.Entry(entity).State = existing.Contains(entity.Id!.Value) ? EntityState.Modified : EntityState.Added;
        }

        // Turned off for this save only, so CreatedAt, UpdatedAt and IsDeleted are written exactly
        // as the entities give them.
        _dbContext.StampTimes = false;
        try
        {
            await _dbContext.SaveChangesAsync();
        }
        finally
        {
            // Placed in finally so that a failed save still turns stamping back on and empties the
            // tracker.
            _dbContext.StampTimes = true;
            _dbContext.ChangeTracker.Clear();
        }
        return entities;
    }

    private async Task<HashSet<Guid>> ExistingIdsAsync(List<T> entities)
    {
        // Rows without an Id cannot be in the table yet, so they are left out of the query.
        var ids = entities.Where(e => e.Id.HasValue).Select(e => e.Id).ToList();
        // ids.Contains becomes an IN list in SQL, and IgnoreQueryFilters lets deleted rows count
        // as existing.
        var existing = await _dbContext.Set<T>().IgnoreQueryFilters().Where(e => ids.Contains(e.Id)).Select(e => e.Id!.Value).ToListAsync();
        return existing.ToHashSet();
    }

    /// <summary>
    /// Tracks the entity in state and its child collections as new or changed by their ids;
    /// references are cut to their foreign keys.
    /// </summary>
    private void Attach(object entity, EntityState state)
    {
        // Looked up by runtime type, so a child of a derived type uses its own navigations; the
        // entity must be a type in the model.
        var entityType = _dbContext.Model.FindEntityType(entity.GetType())!;
        // References are cut before the state is set, so EF never sees the referenced objects and
        // cannot insert or update them.
        DetachReferences(entity, entityType);
        _dbContext.Entry(entity).State = state;

        // Only collections recurse. Each child goes through Attach in turn, so its own references
        // are cut and its own collections followed.
        foreach (var collection in entityType.GetNavigations().Where(n => n.IsCollection))
        {
            // A null collection is skipped; collections of reference types match
            // IEnumerable<object>.
            if (collection.PropertyInfo?.GetValue(entity) is not IEnumerable<object> children)
                continue;
            // Iterates a copy of the children. A child is Added when it has no Id or its parent is
            // Added, otherwise Modified, so an added parent with a child that carries an Id
            // inserts that child too.
            foreach (var child in children.ToList())
                Attach(child, child is BaseDbEntity { Id: null } || state == EntityState.Added ? EntityState.Added : EntityState.Modified);
        }
    }

    /// <summary>
    /// Cuts the references to their foreign keys: a new referenced row (no Id) is added first, and
    /// a key that the caller set stands over the reference's.
    /// </summary>
    private void DetachReferences(object entity, IEntityType entityType)
    {
        // Covers reference navigations only, both on the side that holds the foreign key and on
        // the side that does not.
        foreach (var navigation in entityType.GetNavigations().Where(n => !n.IsCollection))
        {
            var target = navigation.PropertyInfo?.GetValue(entity);
            if (target is null)
                continue;
            // A new referenced row is attached as Added, since cutting the reference below would
            // otherwise leave it unsaved.
            if (target is BaseDbEntity { Id: null })
                Attach(target, EntityState.Added);

            // Only on the dependent side does the entity hold key columns to fill.
            if (navigation.IsOnDependent)
            {
                var foreignKey = navigation.ForeignKey;
                for (int i = 0; i < foreignKey.Properties.Count; i++)
                {
                    var principalValue = foreignKey.PrincipalKey.Properties[i].PropertyInfo!.GetValue(target);
                    var property = foreignKey.Properties[i].PropertyInfo!;
                    // Copies a key only while the entity's own column is still at EF's sentinel,
                    // by default the type's default value. With CountryId unset and Country.Id
                    // equal to X, CountryId becomes X; a CountryId already set to Y stays Y.
                    if (principalValue is not null && Equals(property.GetValue(entity), foreignKey.Properties[i].Sentinel))
                        property.SetValue(entity, principalValue);
                }
            }
            // Also clears the reference on the caller's object, so after any save the object has
            // its keys but no loaded references.
            navigation.PropertyInfo!.SetValue(entity, null);
        }
    }

    /// <summary>
    /// The criteria (by creation time when there are none), then the id, so that the order is
    /// total.
    /// </summary>
    private static List<OrderCriterion<T>> Ordered(List<OrderCriterion<T>>? orderCriteria)
        => [.. orderCriteria is { Count: > 0 } ? orderCriteria : [new(e => e.CreatedAt)], new(e => e.Id!)];

    private static Expression<Func<T, bool>> Matching<TValue>(Expression<Func<T, TValue>> selector, TValue value)
    {
        // Wrapping the value in a closure makes EF send it as a query parameter, as it does for
        // any captured variable.
        Expression<Func<TValue>> closure = () => value;
        // Reuses the selector's own parameter, so the result compares the selected member with
        // value; TValue on both sides keeps the two types equal.
        return Expression.Lambda<Func<T, bool>>(Expression.Equal(selector.Body, closure.Body), selector.Parameters);
    }

    /// <summary>
    /// A row matches when any of its text columns contains the search text.
    /// </summary>
    private Expression<Func<T, bool>> Search(string search)
    {
        // A single parameter shared by every column test, since they all join into one lambda.
        var parameter = Expression.Parameter(typeof(T), "e");
        // The pattern is a closure too, so it becomes a parameter; a % or _ in the search text
        // acts as a LIKE wildcard.
        Expression<Func<string>> pattern = () => $"%{search}%";
        var like = typeof(DbFunctionsExtensions).GetMethod(nameof(DbFunctionsExtensions.Like), [typeof(DbFunctions), typeof(string), typeof(string)])!;

        Expression? any = null;
        // Only mapped string columns backed by a CLR property; shadow properties are skipped.
        // Whether case matters is up to the database's LIKE.
        foreach (var property in _dbContext.Model.FindEntityType(typeof(T))!.GetProperties().Where(p => p.ClrType == typeof(string) && p.PropertyInfo is not null))
        {
            var match = Expression.Call(like, Expression.Constant(EF.Functions), Expression.Property(parameter, property.PropertyInfo!), pattern.Body);
            // Tests join with OR: columns Code and Name with the search "ab" give e.Code LIKE
            // '%ab%' OR e.Name LIKE '%ab%'.
            any = any is null ? match : Expression.OrElse(any, match);
        }
        // With no text column the condition is false, so a search then matches nothing.
        return Expression.Lambda<Func<T, bool>>(any ?? Expression.Constant(false), parameter);
    }
}
