/*
 * EggGraderProduct's repository: the generic Repository<EggGraderProduct> with nothing of its own.
 */
using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;

namespace Shared.DB.Repositories;

public class EggGraderProductRepository(AppDbContext dbContext) : Repository<EggGraderProduct>(dbContext), IEggGraderProductRepository
{
}
