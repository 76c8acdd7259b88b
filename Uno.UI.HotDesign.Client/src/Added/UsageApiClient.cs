// Added: reads the AI credits used by a licence from the usage service (endpoint from UNO_AI_USAGE_ENDPOINT; none set means no figure).
using System.Net.Http.Headers;
using System.Net.Http.Json;

namespace Uno.UI.HotDesign.Client.Logic.AI;

internal sealed class UsageApiClient
{
	internal sealed record UsageInfo(double CreditsUsed);
	internal sealed record UsageResponse(UsageInfo? Usage);

	private static readonly HttpClient _http = new() { Timeout = TimeSpan.FromSeconds(30) };

	public async Task<UsageResponse?> GetUsageAsync(string token)
	{
		if (Environment.GetEnvironmentVariable("UNO_AI_USAGE_ENDPOINT") is not { Length: > 0 } endpoint)
		{
			return null;
		}
		using var request = new HttpRequestMessage(HttpMethod.Get, endpoint);
		request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
		using var response = await _http.SendAsync(request);
		return response.IsSuccessStatusCode ? await response.Content.ReadFromJsonAsync<UsageResponse>() : null;
	}
}
