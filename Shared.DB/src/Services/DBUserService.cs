/*
 * Database service for users that replaces a plain password with its hash, through
 * DBAuthService.HashPassword, before every add or update, and finds users by user name or PIN
 * code. PinCodeExistsAsync tells whether a PIN is already held by a user other than the one given.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBUserService : DBBaseEntityService<User>, IUserService
{
    public DBUserService(
        AppDbContext dbContext,
        IRepository<User> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public override Task<User> AddAsync(User entity) => base.AddAsync(HashPassword(entity));

    public override Task<User> UpdateAsync(User entity) => base.UpdateAsync(HashPassword(entity));

    /// <summary>
    /// A password the caller set is kept only as its hash.
    /// </summary>
    private static User HashPassword(User user)
    {
        // The plain password is cleared in the same step that sets its hash, so the entity passed
        // on carries only PasswordHash; a null Password leaves PasswordHash as it was.
        if (user.Password is not null)
            (user.PasswordHash, user.Password) = (DBAuthService.HashPassword(user.Password), null);
        return user;
    }

    public Task<User?> FindByUsernameAsync(string username, string[]? includes = null)
        => _repository.FindByAsync(e => e.UserName, username, includes);

    public Task<User?> FindByPinCodeAsync(string pinCode, string[]? includes = null)
        => _repository.FindByAsync(e => e.PinCode, pinCode, includes);

    public async Task<bool> PinCodeExistsAsync(string pinCode, Guid? userId = null)
    {
        // With userId null, u.Id != userId holds for every stored row, so any holder of the PIN
        // counts; given a userId, that user's own PIN is not counted.
        return await _repository.CountAsync(where: u => u.PinCode == pinCode && u.Id != userId) > 0;
    }
}
