/*
 * Reply holding the data context as a document string, which may be null, together with a sequence
 * id.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestGetElementDataContextResponse : MCPResponseMessage, IMessage
{
	public const string Name = nameof(RequestGetElementDataContextResponse);

	string IMessage.Name => Name;

	public RequestGetElementDataContextResponse(int sequenceId, string? document) : base(sequenceId) => Document = document;

	public string? Document { get; }
}
