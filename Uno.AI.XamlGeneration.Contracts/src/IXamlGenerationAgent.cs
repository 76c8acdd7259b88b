#nullable disable
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Uno.AI.XamlGeneration.Models;

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Interface for Uno.AI.XamlGeneration agent that converts ViewModels and descriptions to XAML UI layouts
/// </summary>
interface IXamlGenerationAgent
{
	/// <summary>
	/// Unique identifier for this agent run (used for output directories)
	/// </summary>
	string RunId { get; set; }

	/// <summary>
	/// Descriptive name for this scenario (used for output directories)
	/// </summary>
	string ScenarioName { get; set; }

	/// <summary>
	/// Whether improvement passes are enabled
	/// </summary>
	bool IsImprovementEnabled { get; set; }

	/// <summary>
	/// Whether to run fitness evaluation after generation
	/// </summary>
	bool RunFitnessEvaluation { get; set; }

	/// <summary>
	/// Sets the logger action for this agent
	/// </summary>
	void SetLogger(Action<string> logger);

	/// <summary>
	/// Initializes the agent
	/// </summary>
	/// <param name="logDirPath">Optional path to a directory where query logs will be saved. If null, logging is disabled.</param>
	Task Initialize(string logDirPath = null, string bearerToken = null);

	/// <summary>
	/// Sets the bearer token for authentication
	/// </summary>
	Task SetBearerTokenAsync(string bearerToken);

	/// <summary>
	/// Invokes the agent and streams the generated results
	/// </summary>
	/// <param name="scenarioName">The name of the scenario being converted</param>
	/// <param name="dataContext">The ViewModel or data context object to base the UI on</param>
	/// <param name="temperature">The temperature parameter for LLM generation</param>
	/// <param name="selectedView">Optional pre-selected view/layout type (e.g., "Grid", "Canvas", "StackPanel")</param>
	/// <param name="useTypeOnlyDataContext">Whether to use only the type information for the data context instead of the actual data context object</param>
	/// <param name="guidanceImages">Optional images for guidance during generation</param>
	/// <param name="ct">Cancellation token to cancel the operation</param>
	/// <returns>Tuples containing the generated UI element, the XAML string, and a textual description of the visual tree</returns>
	IAsyncEnumerable<(Microsoft.UI.Xaml.UIElement UiElement, string Xaml, string VisualTreeDescription)> InvokeStreaming(string scenarioName, object dataContext, double temperature, string selectedView, string userPrompt, bool useTypeOnlyDataContext, IEnumerable<byte[]> guidanceImages, CancellationToken ct);

	/// <summary>
	/// Chat with the last generated view - allows iterative refinement through conversation
	/// </summary>
	/// <param name="message">The user's message/instruction for refining the view</param>
	/// <param name="currentView">The current UI element being displayed</param>
	/// <param name="guidanceImages">Optional images for guidance during generation (e.g., design mockups)</param>
	/// <param name="temperature">The temperature parameter for LLM generation</param>
	/// <param name="ct">Cancellation token</param>
	/// <returns>A tuple containing the updated UI element, the new XAML string, the textual description of the visual tree and the assistant's text response</returns>
	Task<(Microsoft.UI.Xaml.UIElement UiElement, string Xaml, string VisualTreeDescription, string AssistantMessage)> ChatWithLastGeneration(
		string message,
		Microsoft.UI.Xaml.UIElement currentView,
		IEnumerable<byte[]> guidanceImages,
		double temperature,
		CancellationToken ct);

	/// <summary>
	/// Resets the accumulated query logs for a new conversation
	/// </summary>
	void ResetQueryLogs();

	/// <summary>
	/// Sets the preferred model for this agent instance.
	/// </summary>
	/// <param name="model">Model information to prefer</param>
	/// <param name="ct">Cancellation token</param>
	Task SetPreferredModelAsync(ModelInfo model, CancellationToken ct);
}
