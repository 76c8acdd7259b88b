/*
 * Generates XAML through an AI design coordinator for the current window and reports progress,
 * outcome and credit usage back to the caller. GenerateXaml queues its work on the window's
 * dispatcher queue and awaits a TaskCompletionSource. Every path of the queued callback, including
 * cancellation and errors, completes that source with a response message. EnsureCoordinatorCurrent
 * builds the coordinator and usage client lazily and rebuilds them only when the license token or
 * the derived feature set changes. Feature changes from the provider are also pushed into the
 * shared lazy metadata service, which the coordinator configuration uses as both type metadata
 * provider and resource resolver.
 */
using Microsoft.Extensions.Logging;
using Uno.AI.XamlGeneration.Contracts;
using Uno.AI.XamlGeneration.Contracts.Helpers.Metadata;
using Uno.AI.XamlGeneration.Models;
using Uno.AI.XamlGeneration.Services;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Microsoft.UI.Xaml;


using global::System.Threading.Tasks;

namespace Uno.UI.HotDesign.Client.Logic.AI;

internal class AIService : IAIService
{
	private readonly Window _window;
	private IXamlDesignCoordinator? _designCoordinator;
	private UsageApiClient? _usageClient;
	/// <summary>
	/// The token and feature set seen by the last EnsureCoordinatorCurrent call, compared with the
	/// current ones to decide whether the coordinator must be rebuilt.
	/// </summary>
	private string? _lastLicenseToken;
	private HashSet<FeatureSymbol>? _lastFeatureSet;
	/// <summary>
	/// Set and cleared only inside the dispatcher callback and exposed through
	/// GenerationInProgress.
	/// </summary>
	private bool _generationInProgress;
	private ILoggerFactory? _loggerFactory = null;
	private IAppFeaturesProvider _appFeaturesProvider;
	private IAnalyticsService _analyticsService;
	/// <summary>
	/// Created on first access to Value, either by UpdateAppFeatures or when a coordinator is
	/// built.
	/// </summary>
	private Lazy<HotDesignXamlMetadataService> _xamlMetadataService = new Lazy<HotDesignXamlMetadataService>();

	public AIService(IAppFeaturesProvider appFeaturesProvider, ILoggerFactory loggerFactory, IAnalyticsService analytics, Window window)
	{
		_appFeaturesProvider = appFeaturesProvider;
		_loggerFactory = loggerFactory;
		_analyticsService = analytics;
		_window = window;
		// This handler only updates the metadata service. The coordinator itself is rebuilt lazily
		// on the next EnsureCoordinatorCurrent call.
		_appFeaturesProvider.FeaturesChanged += UpdateAppFeatures;
	}

	public async Task<GenerateXamlResponseMessage> GenerateXaml(Action<string, Guid> progressReport, XamlGenerationOptions options, Guid generationRequestId, CancellationToken ct)
	{
		// Progress<T> posts callbacks to the synchronization context captured here. Stages with an
		// empty message are neither tracked nor reported.
		IProgress<DesignProgress> progress = new Progress<DesignProgress>(p =>
		{
			string stage = p.GetStageMessage();
			if (!string.IsNullOrEmpty(stage))
			{
				_analyticsService.TrackEvent(AnalyticsEvent.XamlGenerationStage, ("Phase", stage));
				progressReport(stage, generationRequestId);
			}
		});

		try
		{

		var dispatcherQueue = _window.DispatcherQueue;
		
		// Create a completion source to wait for the main thread work to complete
		var completion = new TaskCompletionSource<GenerateXamlResponseMessage>();
		
		// Check for cancellation before queuing work
		if (ct.IsCancellationRequested)
		{
			// When cancellation is requested before queuing, the method returns at once without
			// touching the coordinator or looking up credits.
			return new GenerateXamlResponseMessage(generationRequestId, (Guid?)null, null, null, 0, 0, 0, null, null, Canceled: true);
		}
		
		// Queue work on the main thread
		_ = dispatcherQueue.TryEnqueue(async () =>
		{
			try
			{
				progressReport("Initializing...", generationRequestId);
				
				_generationInProgress = true;
				var coordinator = await EnsureCoordinatorCurrent(ct);
				
				// With no token, EnsureCoordinatorCurrent returns null. The error response carries
				// no thread id, so no credit lookup follows.
				if (coordinator is null || _usageClient is null || string.IsNullOrEmpty(_lastLicenseToken))
				{
					completion.TrySetResult(new GenerateXamlResponseMessage(generationRequestId, (Guid?)null, null, null, 0, 0, 0, "Invalid or missing license token", null, false));
					return;
				}

				if (options.View is null)
				{
					completion.TrySetResult(new GenerateXamlResponseMessage(generationRequestId, (Guid?)null, null, null, 0, 0, 0, "No page, user control or template available to update", null, false));
					return;
				}

				// A previous thread id means the earlier thread is cloned and improved with the
				// user's feedback and the previous screenshot. The response carries the cloned
				// thread id.
				if (options.PreviousGenerationThreadId is Guid generationThreadId)
				{
					var improveOptions = DesignThreadImproveOptionsBuilder.Create()
						.WithUserFeedback(options.UserPrompt ?? string.Empty)
						.WithScreenshot(options.PreviousGenerationImage)
						.AddImages(options.UserImages?.Select(x => x.data))
						.WithTemperature(1.0)
						.Build();

					var (clonedThreadId, extractedXaml, rawXaml) =
						await coordinator.CloneThreadAndImproveAsync(generationThreadId, improveOptions, progress, ct);
					
					completion.TrySetResult(new GenerateXamlResponseMessage(generationRequestId, clonedThreadId, extractedXaml, null, 0, 0, 0, null, null, false));
					return;
				}
				else
				{
					object? dataContext = null;

					if (options.IncludeDataContext)
					{
						dataContext = options.DataContext;
					}

					// A prompt starting with "_XAML_" in any case bypasses the coordinator. For
					// example, "_xaml_ <Grid />" returns "<Grid />" under a fresh random thread
					// id, which still triggers a credit lookup afterwards.
					if (options.UserPrompt?.Length > 0 && options.UserPrompt.StartsWith("_XAML_", StringComparison.OrdinalIgnoreCase))
					{
						var userXaml = options.UserPrompt.Substring("_XAML_".Length).Trim();

						progressReport($"User Entered (Mock)", generationRequestId);
						
						completion.TrySetResult(new GenerateXamlResponseMessage(generationRequestId, Guid.NewGuid(), userXaml, null, 0, 0, 0, null, null, false));
						return;
					}

					// The match is case-sensitive, and null or unrecognized names map to
					// Unspecified.
					var rootElementType = options.RootElementTypeName switch {
						"Page" => RootElementType.Page,
						"UserControl" => RootElementType.UserControl,
						"ContentDialog" => RootElementType.ContentDialog,
						"DataTemplate" => RootElementType.DataTemplate,
						_ => RootElementType.Unspecified
					};

					// dataContext stays null unless IncludeDataContext is set, and the flag passed
					// alongside it is the inverse of IncludeDataContextData.
					var initializeOptions = DesignThreadInitializeOptionsBuilder.Create()
						.WithDataContext(dataContext, !options.IncludeDataContextData)
						.WithViewName(options.ViewName)
						.WithUserPrompt(options.UserPrompt)
						.WithRootElement(rootElementType)
						.AddImages(options.UserImages?.Select(x => x.data))
						.WithTemperature(1.0);

					// Base XAML is supplied only when ExistingXaml is set; otherwise none is
					// passed.
					if (options.ExistingXaml)
					{
						initializeOptions = initializeOptions.WithBaseXaml(options.ExistingViewXaml);
					}

					var result = await coordinator.CreateThreadAndRunAsync(initializeOptions.Build(), progress, ct);
					
					completion.TrySetResult(new GenerateXamlResponseMessage(generationRequestId, result.ThreadId, result.GeneratedXaml, null, 0, 0, 0, null, null, false));
					return;
				}
			}
			catch (OperationCanceledException)
			{
				// Cancellation during the work becomes a canceled response rather than an
				// exception, so the awaiting caller still receives a result.
				progressReport("Canceled...", generationRequestId);
				completion.TrySetResult(new GenerateXamlResponseMessage(generationRequestId, (Guid?)null, null, null, 0, 0, 0, null, null, Canceled: true));
			}
			catch (Exception e)
			{
				// A token limit is recognized only by the exception message text. Both branches
				// return the message and stack trace as details.
				if (e.Message.Contains("TOKEN_LIMIT_EXCEEDED", StringComparison.OrdinalIgnoreCase))
				{
					progressReport("Token Limited", generationRequestId);
					completion.TrySetResult(new GenerateXamlResponseMessage(generationRequestId, (Guid?)null, null, null, 0, 0, 0, "Token Limited",
						e.Message + Environment.NewLine + e.StackTrace, Canceled: false));
				}
				else
				{
					progressReport("Error", generationRequestId);
					completion.TrySetResult(new GenerateXamlResponseMessage(generationRequestId, (Guid?)null, null, null, 0, 0, 0, "Error",
						e.Message + Environment.NewLine + e.StackTrace, Canceled: false));
				}
			}
			finally
			{
				// Cleared on every exit path, including the early returns above.
				_generationInProgress = false;
			}
		});
		
		// Wait for the main thread work to complete
		var result = await completion.Task;

		// Credits are queried only when the response has a non-empty thread id, which covers new
		// threads, improvements and the "_XAML_" path. Errors and cancellations keep the credit
		// value they were created with.
		if (result.GenerationThreadId is { } generationThreadId && generationThreadId != Guid.Empty)
		{
			var creditUsed = await RetrieveCreditsUsed(ct);
			return result with
			{
				CreditUsed = creditUsed
			};
		}

		return result;

		}
		catch (Exception ex)
		{
			// Any exception thrown outside the queued callback becomes an error response instead
			// of propagating.
			return new GenerateXamlResponseMessage(generationRequestId, (Guid?)null, null, null, 0, 0, 0, "Error",
			ex.Message + Environment.NewLine + ex.StackTrace, Canceled: false);
		}
	}

	// Track last AI context to detect changes
	private async Task<IXamlDesignCoordinator?> EnsureCoordinatorCurrent(CancellationToken ct)
	{
		// The coordinator is reused only when the token is unchanged, a coordinator exists and the
		// feature sets match as sets. For example, Material plus UnoThemes gives {Material,
		// UnoThemes}, and enabling Toolkit adds a member and forces a rebuild.
		var currentToken = _appFeaturesProvider.Current.LicenseToken;
		var currentFeatureSet = new HashSet<FeatureSymbol>(AppFeatureSetBuilder.BuildFeatureSet(_appFeaturesProvider.Current));

		if (_lastLicenseToken == currentToken
			&& _lastFeatureSet != null
			&& _designCoordinator != null
			&& currentFeatureSet.SetEquals(_lastFeatureSet))
		{
			return _designCoordinator;
		}

		_lastLicenseToken = currentToken;
		_lastFeatureSet = currentFeatureSet;

		// A blank or whitespace token clears the coordinator and returns null. Because the
		// coordinator is then null, the next call re-evaluates instead of reusing it.
		if (string.IsNullOrWhiteSpace(currentToken))
		{
			_designCoordinator = null;
			return _designCoordinator;
		}
		// The same metadata service instance serves as both the metadata provider and the resource
		// resolver.
		var metadataService = _xamlMetadataService.Value;
		var configuration = AppFeatureSetBuilder.BuildConfiguration(
			_appFeaturesProvider.Current,
			metadataService,
			metadataService);
		// Throws when the window has no content; in GenerateXaml this is caught and reported as an
		// error response.
		var xamlRoot = _window.Content?.XamlRoot ?? throw new InvalidOperationException("XAML root is not available.");

		_designCoordinator = await new XamlDesignCoordinatorBuilder(configuration).BuildAsync(Application.Current, xamlRoot, currentToken, _loggerFactory, ct);
		// Each rebuilt coordinator gets a new usage client.
		_usageClient = new UsageApiClient();
		return _designCoordinator;
	}

	public async Task<double> RetrieveCreditsUsed(CancellationToken ct)
	{
		try {
			var coordinator = await EnsureCoordinatorCurrent(ct);
			if (coordinator is null || _usageClient is null || string.IsNullOrEmpty(_lastLicenseToken))
			{
				return 0;
			}

			var useResponse = await _usageClient.GetUsageAsync(_lastLicenseToken);
			// A missing response or usage section also yields 0.
			return useResponse?.Usage?.CreditsUsed ?? 0;
		} catch {

		}
		// Any exception from building the coordinator or from the usage call is swallowed, and 0
		// is returned.
		return 0;
	}

	private void UpdateAppFeatures(object? sender, EventArgs e)
	{
		// Reading Value creates the metadata service if it does not exist yet.
		_xamlMetadataService.Value.UpdateAppFeatures(_appFeaturesProvider.Current);
	}

	public bool GenerationInProgress => _generationInProgress;
}
