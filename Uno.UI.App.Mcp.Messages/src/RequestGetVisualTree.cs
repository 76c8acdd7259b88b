/*
 * Request for the visual tree, carrying flags for bounds, JustMyCode, hidden elements and
 * automation actions, plus an optional element reference.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestGetVisualTree : MCPRequestMessage, IMessage
{
	public const string Name = nameof(RequestGetVisualTree);

	string IMessage.Name => Name;

	public RequestGetVisualTree(bool includeBounds, bool justMyCode, bool includeHidden, string? elementRef = null, bool includeAutomationActions = false)
	{
		IncludeBounds = includeBounds;
		JustMyCode = justMyCode;
		IncludeHidden = includeHidden;
		// Stays null when the caller gives no element reference; automation actions likewise
		// default to off.
		ElementRef = elementRef;
		IncludeAutomationActions = includeAutomationActions;
	}

	public bool IncludeBounds { get; }

	public bool JustMyCode { get; }

	public bool IncludeHidden { get; }

	public string? ElementRef { get; }

	public bool IncludeAutomationActions { get; }
}
