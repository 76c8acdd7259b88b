/*
 * Base for request messages; each new request can take the next value of a shared counter as its
 * SequenceId.
 */
using System.Threading;
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal abstract class MCPRequestMessage : IMessage
{
	/// <summary>
	/// Shared by all request types; turning it off affects only requests created afterwards.
	/// </summary>
	public static bool GenerateSequenceId { get; set; } = true;

	private static int _sequenceCounter;

	protected MCPRequestMessage()
	{
		if (GenerateSequenceId)
		{
			// Interlocked keeps ids unique across threads and the first id is 1; with generation
			// off, SequenceId stays 0 unless set by an initializer.
			SequenceId = Interlocked.Increment(ref _sequenceCounter);
		}
	}

	public string Scope => MCPScope.Scope;

	public int SequenceId { get; init; }

	/// <summary>
	/// Throws; each concrete request re-implements IMessage to supply its own name.
	/// </summary>
	string IMessage.Name => throw new System.InvalidOperationException();
}
