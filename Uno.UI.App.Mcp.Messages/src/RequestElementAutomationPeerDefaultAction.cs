/*
 * Request to invoke the default automation-peer action of the element named by a reference string;
 * the base constructor may assign its sequence id.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestElementAutomationPeerDefaultAction : MCPRequestMessage, IMessage
{
	public const string Name = nameof(RequestElementAutomationPeerDefaultAction);

	string IMessage.Name => Name;

	public RequestElementAutomationPeerDefaultAction(string elementRef)
	{
		ElementRef = elementRef;
	}

	public string ElementRef { get; }
}
