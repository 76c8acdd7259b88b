using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Uno.AI.XamlGeneration.Models;

namespace Uno.AI.XamlGeneration.Services;

/// <summary>
/// Client for fetching available models from the backend
/// </summary>
public interface IModelCatalogClient : IDisposable
{
	/// <summary>
	/// Fetches the list of available models from the backend
	/// </summary>
	/// <param name="jwtToken">Authentication token</param>
	/// <param name="cancellationToken">Optional cancellation token</param>
	/// <returns>List of available models</returns>
	Task<IReadOnlyList<ModelInfo>> GetModelsAsync(string jwtToken, CancellationToken cancellationToken = default);
}
