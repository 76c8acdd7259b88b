/*
 * Parameterless request for runtime information, identified only by the sequence id from the base
 * constructor.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestRuntimeInfo : MCPRequestMessage, IMessage
{
	public const string Name = nameof(RequestRuntimeInfo);

	string IMessage.Name => Name;

	public RequestRuntimeInfo()
	{
	}
}
