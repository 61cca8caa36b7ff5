/*
 * Saves EggGraderProduct entities using the same transaction-then-event pattern as the driver
 * service, but leaves navigation properties untouched. AddAsync and UpdateAsync share _saveAsync,
 * which chooses insert or update from whether Id has a value. Each public method then raises its
 * own event type with the saved result, and only after a commit. GetByEggGraderIdAsync reads all
 * products linked to one egg grader.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shared.DB.Services
{
    public class DBEggGraderProductService : DBBaseEntityService<EggGraderProduct>, IEggGraderProductService
    {
        private readonly IEggGraderProductRepository _eggGraderProductRepository;
        public DBEggGraderProductService(
            AppDbContext dbContext,
            IEggGraderProductRepository eggGraderProductRepository,  
            IEntityEventStore entityEventStore) : base(dbContext, eggGraderProductRepository, entityEventStore)
        {
            _eggGraderProductRepository = eggGraderProductRepository;
        }

        public async Task<List<EggGraderProduct>> GetByEggGraderIdAsync(Guid eggGraderId, string[] includes = null)
        {
            // Returns every product whose EggGraderId matches the given id, loading any navigation
            // paths named in includes.
            return await _eggGraderProductRepository.GetByAsync(x => x.EggGraderId, eggGraderId, includes);
        }

        public async override Task<EggGraderProduct> AddAsync(EggGraderProduct eggGraderProduct)
        {
            var result = await _saveAsync(eggGraderProduct);

            await _entityEventStore.Raise(new EntityCreatedEvent<EggGraderProduct>(result));

            return result;
        }

        public async override Task<EggGraderProduct> UpdateAsync(EggGraderProduct eggGraderProduct)
        {
            var result = await _saveAsync(eggGraderProduct);

            await _entityEventStore.Raise(new EntityUpdatedEvent<EggGraderProduct>(result));

            return result;
        }

        /// <summary>
        /// There is no null check here. A null argument throws NullReferenceException at the Id
        /// test, and the catch block rolls back and rethrows it.
        /// </summary>
        async Task<EggGraderProduct> _saveAsync(EggGraderProduct eggGraderProduct)
        {
            using var transaction = await _dbContext.Database.BeginTransactionAsync();

            try
            {
                if (!eggGraderProduct.Id.HasValue)
                    eggGraderProduct = await _eggGraderProductRepository.AddAsync(eggGraderProduct);
                else
                    eggGraderProduct = await _eggGraderProductRepository.UpdateAsync(eggGraderProduct);

                // Commits before returning, so the caller's event refers to data that is already
                // stored.
                await transaction.CommitAsync();

                return eggGraderProduct;
            }
            catch
            {
                await transaction.RollbackAsync();
                throw;
            }
        }
    }
}
