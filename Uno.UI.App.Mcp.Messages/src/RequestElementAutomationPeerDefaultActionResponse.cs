/*
 * Reply to a default-action request, holding the given sequence id and an error message that stays
 * null unless one is passed.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestElementAutomationPeerDefaultActionResponse : MCPResponseMessage, IMessage
{
	public const string Name = nameof(RequestElementAutomationPeerDefaultActionResponse);

	string IMessage.Name => Name;

	public RequestElementAutomationPeerDefaultActionResponse(int sequenceId, string? errorMessage = null)
		: base(sequenceId) => ErrorMessage = errorMessage;

	public string? ErrorMessage { get; }
}
