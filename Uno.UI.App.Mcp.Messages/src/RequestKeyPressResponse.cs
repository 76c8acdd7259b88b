/*
 * Reply to a key press request, reporting only whether it succeeded, along with the sequence id
 * given to the base.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestKeyPressResponse : MCPResponseMessage, IMessage
{
	public const string Name = nameof(RequestKeyPressResponse);

	public RequestKeyPressResponse(int sequenceId, bool success) : base(sequenceId)
	{
		Success = success;
	}

	public bool Success { get; }

	string IMessage.Name => Name;
}
