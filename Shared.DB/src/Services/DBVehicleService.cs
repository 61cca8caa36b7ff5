/*
 * Database service for Vehicle records: the base-class behaviour plus a lookup of one vehicle by
 * its LicensePlate, handed straight to the repository.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBVehicleService : DBBaseEntityService<Vehicle>, IVehicleService
{
    public DBVehicleService(
        AppDbContext dbContext,
        IRepository<Vehicle> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<Vehicle?> FindByLicensePlateAsync(string licensePlate, string[]? includes = null)
        => _repository.FindByAsync(e => e.LicensePlate, licensePlate, includes);
}
