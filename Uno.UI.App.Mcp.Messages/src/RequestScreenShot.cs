/*
 * Screenshot request naming a file type and a quality value; the element reference defaults to
 * null when none is given.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestScreenShot : MCPRequestMessage, IMessage
{
	public const string Name = nameof(RequestScreenShot);

	public RequestScreenShot(string fileType, int quality, string? elementRef = null)
	{
		FileType = fileType;
		Quality = quality;
		ElementRef = elementRef;
	}

	string IMessage.Name => Name;

	public string FileType { get; }

	public int Quality { get; }

	public string? ElementRef { get; }
}
