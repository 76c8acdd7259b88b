namespace Uno.UI.App.Mcp.Client;

/// <summary>
/// Client-side hooks the <c>MCP_CLIENT_...</c> tools rely on. The host application
/// supplies a concrete instance.
/// </summary>
internal interface IMcpClientTools
{
	/// <summary>
	/// A null result means no screenshot was produced. elementRef is an ID from ElementRefRegistry,
	/// and null presumably means the whole window.
	/// </summary>
	Task<ScreenshotResult?> CreateScreenshotResponseAsync(string fileType, int quality, string? elementRef);

	Task<MemoryDiagnosticsResult> CreateMemoryDiagnosticsResponseAsync();

	Task<bool> CreatePointerClickResponseAsync(int x, int y, string button, int clickCount, TimeSpan delayBetweenPressAndRelease);

	/// <param name="unicodeKey">
	/// Raw Unicode code point supplied by the MCP host, or <c>null</c> when absent.
	/// </param>
	Task<bool?> CreateKeyPressResponseAsync(string key, string keyModifiers, char? unicodeKey);

	Task<bool?> CreateTypeTextResponseAsync(string text, TimeSpan interval);

	/// <summary>
	/// elementRef takes ElementRefRegistry IDs; a stale or unknown ID cannot resolve to an element.
	/// </summary>
	Task<string?> CreateVisualTreeResponseAsync(bool justMyCode, bool includeBounds, bool includeHidden, string? elementRef, bool includeAutomationActions);

	/// <summary>
	/// Resolves an element and invokes the named automation peer action on it.
	/// <paramref name="actionParameters"/> carries any positional argument strings that
	/// the action takes.
	/// </summary>
	Task<PeerActionResult?> CreateElementAutomationPeerActionResponseAsync(string? elementRef, string? action, string[]? actionParameters);

	/// <summary>
	/// Invokes the default automation peer action of the element.
	/// </summary>
	Task<PeerActionResult?> CreateElementAutomationPeerDefaultActionResponseAsync(string? elementRef);

	/// <summary>
	/// Reports ambient runtime context of the application.
	/// </summary>
	Task<RuntimeInfoResult?> CreateRuntimeInfoResponseAsync();

	/// <summary>
	/// Describes the data context of the element.
	/// </summary>
	Task<string?> CreateElementDataContextResponseAsync(string? elementRef);
}
