/*
 * Request to run a named automation-peer action, with optional string parameters, on the element
 * identified by a reference string.
 */
using System.Collections.Immutable;
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestElementAutomationPeerAction : MCPRequestMessage, IMessage
{
	public const string Name = nameof(RequestElementAutomationPeerAction);

	string IMessage.Name => Name;

	public RequestElementAutomationPeerAction(string elementRef, string action, string[] actionParameters)
	{
		ElementRef = elementRef;
		Action = action;
		// The array is copied into an immutable one; a null array gives a null property rather
		// than an empty array.
		ActionParameters = actionParameters?.ToImmutableArray();
	}

	public string ElementRef { get; }

	public string Action { get; }

	public ImmutableArray<string>? ActionParameters { get; }
}
