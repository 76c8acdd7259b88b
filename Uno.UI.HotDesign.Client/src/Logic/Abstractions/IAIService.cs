using System;
using System.Threading;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

/// <summary>
/// Generates xaml through the AI service
/// </summary>
internal interface IAIService
{
	/// <summary>
	/// The progress callback receives text together with the generation request id, so updates can
	/// be matched to their request.
	/// </summary>
	Task<GenerateXamlResponseMessage> GenerateXaml(Action<string, Guid> progress, XamlGenerationOptions options, Guid generationRequestId, CancellationToken ct);

	/// <summary>
	/// Gets the amount of credit used so far.
	/// </summary>
	Task<double> RetrieveCreditsUsed(CancellationToken ct);

	/// <summary>
	/// Indicates whether a generation is currently running
	/// </summary>
	bool GenerationInProgress { get; }
}
