/*
 * Gives Driver the generic repository, with nothing added.
 */
using Shared.Common.Entities;

namespace Shared.DB.Interfaces;

public interface IDriverRepository : IRepository<Driver>
{
}
