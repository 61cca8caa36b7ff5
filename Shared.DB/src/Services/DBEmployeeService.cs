/*
 * Gives employees the shared base service's entity operations and adds a lookup of one employee by
 * its Code, through the repository's FindByAsync, whose result may be null.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBEmployeeService : DBBaseEntityService<Employee>, IEmployeeService
{
    public DBEmployeeService(
        AppDbContext dbContext,
        IRepository<Employee> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<Employee?> FindByCodeAsync(string code, string[]? includes = null)
        => _repository.FindByAsync(e => e.Code, code, includes);
}
