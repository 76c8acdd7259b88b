/*
 * Reply to a type-text request that reports only whether it succeeded, with the sequence id passed
 * to the base.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestTypeTextResponse : MCPResponseMessage, IMessage
{
	public const string Name = nameof(RequestTypeTextResponse);

	public RequestTypeTextResponse(int sequenceId, bool success) : base(sequenceId)
	{
		Success = success;
	}

	string IMessage.Name => Name;

	public bool Success { get; }
}
