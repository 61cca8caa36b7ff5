/*
 * Implements authentication by passing a username and password, or a PIN code, straight to the hub
 * through the injected API client and returning the server's login result unchanged, with no
 * validation or caching here.
 */
using Shared.Client.Interfaces;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiAuthService : IAuthService
{
    private readonly IApiClient _apiClient;


    public ApiAuthService(IApiClient apiClient)
    {
        this._apiClient = apiClient;
    }

    public async Task<AuthLoginResult> Login(string username, string password)
    {
        return await this._apiClient.Hub.Auth_Login(username, password);
    }

    public async Task<AuthLoginResult> LoginWithPinCode(string pinCode)
    {
        return await this._apiClient.Hub.Auth_LoginWithPinCode(pinCode);
    }
}
