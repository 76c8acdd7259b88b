/*
 * Reply to a pointer click request that reports only success or failure, alongside the sequence id
 * passed to the base.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestPointerClickResponse : MCPResponseMessage, IMessage
{
	public const string Name = nameof(RequestPointerClickResponse);

	public RequestPointerClickResponse(int sequenceId, bool success) : base(sequenceId)
	{
		Success = success;
	}

	public bool Success { get; }

	string IMessage.Name => Name;
}
