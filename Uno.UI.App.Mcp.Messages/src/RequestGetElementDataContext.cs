/*
 * Request for the data context of the element identified by a reference string, numbered by the
 * base constructor.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestGetElementDataContext : MCPRequestMessage, IMessage
{
	public const string Name = nameof(RequestGetElementDataContext);

	string IMessage.Name => Name;

	public RequestGetElementDataContext(string elementRef)
	{
		ElementRef = elementRef;
	}

	public string ElementRef { get; }
}
