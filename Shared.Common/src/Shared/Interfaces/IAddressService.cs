/*
 * Lists addresses, with optional includes and optionally deleted ones.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface IAddressService
{
    Task<List<Address>> GetAllAsync(string[]? includes = null, bool includeDeleted = false);
}
