/*
 * Reply to an automation-peer action request, carrying a sequence id and an optional error message
 * that defaults to null.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestElementAutomationPeerActionResponse : MCPResponseMessage, IMessage
{
	public const string Name = nameof(RequestElementAutomationPeerActionResponse);

	string IMessage.Name => Name;

	public RequestElementAutomationPeerActionResponse(int sequenceId, string? errorMessage = null)
		: base(sequenceId) => ErrorMessage = errorMessage;

	public string? ErrorMessage { get; }
}
