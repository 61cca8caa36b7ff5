using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.ValueObjects;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// What every entity's service does over its repository. Adding, updating and deleting raise the
/// entity's created, updated and deleted events once the row is saved.
/// </summary>
public abstract class DBBaseEntityService<T> where T : BaseDbEntity
{
    protected readonly AppDbContext _dbContext;
    protected readonly IRepository<T> _repository;
    protected readonly IEntityEventStore _entityEventStore;

    protected DBBaseEntityService(AppDbContext dbContext, IRepository<T> repository, IEntityEventStore entityEventStore)
    {
        _dbContext = dbContext;
        _repository = repository;
        _entityEventStore = entityEventStore;
    }

    public Task<T?> FindByIdAsync(Guid id, string[]? includes = null)
        => _repository.FindByIdAsync(id, includes);

    public Task<List<T>> GetAllAsync(string[]? includes = null, bool includeDeleted = false)
        => _repository.GetAllAsync(includes, includeDeleted);

    public Task<List<T>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
        => _repository.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);

    public Task<PaginatedResult<T>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
        => _repository.GetPaginatedAsync(pageNumber, pageSize, search, includes);

    public Task<T?> GetFirstAsync(List<OrderCriterion<T>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetFirstAsync(orderCriteria, includes);

    public Task<T?> GetLastAsync(List<OrderCriterion<T>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetLastAsync(orderCriteria, includes);

    public Task<T?> GetNextAsync(Guid currentId, List<OrderCriterion<T>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetNextAsync(currentId, orderCriteria, includes);

    public Task<T?> GetPreviousAsync(Guid currentId, List<OrderCriterion<T>>? orderCriteria = null, string[]? includes = null)
        => _repository.GetPreviousAsync(currentId, orderCriteria, includes);

    public virtual async Task<T> AddAsync(T entity)
    {
        var result = await _repository.AddAsync(entity);
        await _entityEventStore.Raise(new EntityCreatedEvent<T>(result));
        return result;
    }

    public virtual async Task<T> UpdateAsync(T entity)
    {
        var result = await _repository.UpdateAsync(entity);
        await _entityEventStore.Raise(new EntityUpdatedEvent<T>(result));
        return result;
    }

    /// <summary>
    /// A new entity (no Id yet) is added, any other updated.
    /// </summary>
    public Task<T> SaveAsync(T entity)
        => entity.Id is null ? AddAsync(entity) : UpdateAsync(entity);

    public virtual async Task<bool> DeleteAsync(T entity)
    {
        var deleted = await _repository.DeleteAsync(entity);
        if (deleted)
            await _entityEventStore.Raise(new EntityDeletedEvent<T>(entity));
        return deleted;
    }

    public async Task<SaveManyResult> SaveManyAsync(List<T> entities)
    {
        var result = await _repository.SaveManyAsync(entities);
        await _entityEventStore.Raise(new EntitiesChangedEvent<T>(result.CreatedCount, result.UpdatedCount, 0));
        return result;
    }

    public Task<List<T>> SyncManyAsync(List<T> entities)
        => _repository.SyncManyAsync(entities);
}
