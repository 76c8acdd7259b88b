/*
 * Base for response messages, holding the SequenceId passed by the derived constructor and the
 * shared MCP scope.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal abstract class MCPResponseMessage : IMessage
{
	protected MCPResponseMessage(int sequenceId)
		=> SequenceId = sequenceId;

	public int SequenceId
	{
		get;
		init;
	}

	public string Scope => MCPScope.Scope;

	/// <summary>
	/// Throws; each concrete response re-declares IMessage.Name.
	/// </summary>
	string IMessage.Name
		=> throw new System.InvalidOperationException();
}
