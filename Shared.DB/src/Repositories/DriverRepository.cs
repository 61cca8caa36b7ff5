/*
 * Driver's repository: the generic Repository<Driver> with nothing of its own.
 */
using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;

namespace Shared.DB.Repositories;

public class DriverRepository(AppDbContext dbContext) : Repository<Driver>(dbContext), IDriverRepository
{
}
