/*
 * Reply carrying four memory figures as 64-bit values, each stored exactly as given to the
 * constructor, along with the sequence id passed to the base.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestMemoryDiagnosticsResponse : MCPResponseMessage, IMessage
{
	public const string Name = nameof(RequestMemoryDiagnosticsResponse);

	public RequestMemoryDiagnosticsResponse(int sequenceId, long workingSet64, long totalAvailableMemoryBytes, long heapSizeBytes, long fragmentedBytes)
		: base(sequenceId)
	{
		WorkingSet64 = workingSet64;
		TotalAvailableMemoryBytes = totalAvailableMemoryBytes;
		HeapSizeBytes = heapSizeBytes;
		FragmentedBytes = fragmentedBytes;
	}

	public long WorkingSet64 { get; }

	public long TotalAvailableMemoryBytes { get; }

	public long HeapSizeBytes { get; }

	public long FragmentedBytes { get; }

	string IMessage.Name => Name;
}
