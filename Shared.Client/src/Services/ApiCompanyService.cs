/*
 * Reads and updates the single company record through the hub's Company_ methods and returns their
 * results unchanged; no entity events are raised.
 */
using Shared.Client.Interfaces;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Interfaces;

namespace Shared.Client.Services;

public class ApiCompanyService : ICompanyService
{
	private readonly IApiClient _apiClient;

	public ApiCompanyService(IApiClient apiClient)
	{
		_apiClient = apiClient;
	}

	public async Task<Company?> GetAsync()
	{
		return await _apiClient.Hub.Company_GetAsync();
	}
	public async Task<Company?> UpdateAsync(Company company)
	{
		return await _apiClient.Hub.Company_UpdateAsync(company);
	}
}
