/*
 * Reply carrying the visual tree as an XML string, possibly null, and the sequence id passed to
 * the base.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestGetVisualTreeResponse : MCPResponseMessage, IMessage
{
	public const string Name = nameof(RequestGetVisualTreeResponse);

	string IMessage.Name => Name;

	public RequestGetVisualTreeResponse(int sequenceId, string? visualTreeXml) : base(sequenceId)
	{
		VisualTreeXml = visualTreeXml;
	}

	public string? VisualTreeXml { get; }
}
