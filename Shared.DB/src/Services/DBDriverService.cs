/*
 * Saves Driver entities through the driver repository inside a database transaction, then raises a
 * created or updated event. AddAsync and UpdateAsync both go through _saveAsync, which picks
 * insert or update from whether Id has a value rather than from which public method was called.
 * The event type, however, follows the public method that was called. Before the transaction
 * opens, linked Employee and Vehicle objects are reduced to their foreign-key ids. Events are
 * raised only after a commit, because a failed save rethrows before Raise is reached.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using System;
using System.Threading.Tasks;
using Driver = Shared.Common.Entities.Driver;

namespace Shared.DB.Services
{
    public class DBDriverService : DBBaseEntityService<Driver>, IDriverService
    {
        IDriverRepository _driverRepository;
        public DBDriverService(
            AppDbContext dbContext,
            IDriverRepository driverRepository,
            IEntityEventStore entityEventStore) : base(dbContext, driverRepository, entityEventStore)
        {
            _driverRepository = driverRepository;
        }

        public async Task<Driver> FindByCodeAsync(string code, string[] includes = null)
        {
            // Passes the code and the includes straight to the repository's single-entity lookup
            // keyed on Code.
            return await _driverRepository.FindByAsync(x => x.Code, code, includes);
        }

        public async override Task<Driver> AddAsync(Driver driver)
        {
            var resultEntity = await _saveAsync(driver);

            // Runs after the commit, so a rolled-back save never produces a created event.
            await _entityEventStore.Raise(new EntityCreatedEvent<Driver>(resultEntity));

            return resultEntity;
        }

        public async override Task<Driver> UpdateAsync(Driver driver)
        {
            var resultEntity = await _saveAsync(driver);

            await _entityEventStore.Raise(new EntityUpdatedEvent<Driver>(resultEntity));

            return resultEntity;
        }

        async Task<Driver> _saveAsync(Driver driver)
        {
            if (driver is null)
                throw new ArgumentNullException(nameof(driver));

            // Normalize: ensure navigation reference objects aren't inserted as new rows
            if (driver.Employee is not null)
            {
                // The caller's own instance is changed here, so after saving its Employee and
                // Vehicle properties are null and only the ids remain.
                driver.EmployeeId = driver.Employee.Id;
                driver.Employee = null;
            }

            if (driver.Vehicle is not null)
            {
                driver.VehicleId = driver.Vehicle.Id;
                driver.Vehicle = null;
            }

            // The transaction is disposed when the method exits, whether it commits, rolls back or
            // throws.
            using var transaction = await _dbContext.Database.BeginTransactionAsync();

            try
            {
                // For example, a driver with a null Id is inserted even when passed to
                // UpdateAsync, and one with an Id is updated even when passed to AddAsync.
                if (!driver.Id.HasValue)
                    driver = await _driverRepository.AddAsync(driver);
                else
                    driver = await _driverRepository.UpdateAsync(driver);

                await transaction.CommitAsync();
               
                return driver;
            }
            catch
            {
                // Rolls back and rethrows the same exception, so the caller sees the repository
                // failure and no event is raised.
                await transaction.RollbackAsync();
                throw;
            }

        }
    }
}
