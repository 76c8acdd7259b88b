/*
 * Parameterless request for memory figures; its only instance state is the sequence id set by the
 * base constructor.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestMemoryDiagnostics : MCPRequestMessage, IMessage
{
	public const string Name = nameof(RequestMemoryDiagnostics);

	string IMessage.Name => Name;

	public RequestMemoryDiagnostics()
	{
	}
}
