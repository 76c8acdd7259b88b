/*
 * Pointer click request with settable fields: coordinates, a button name defaulting to empty, a
 * click count of 1 and, by default, no delay between press and release.
 */
using System;
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestPointerClick : MCPRequestMessage, IMessage
{
	public const string Name = nameof(RequestPointerClick);

	string IMessage.Name => Name;

	public string Button { get; set; } = "";

	public int X { get; set; }

	public int Y { get; set; }

	public int ClickCount { get; set; } = 1;

	public TimeSpan DelayBetweenPressAndRelease { get; set; } = TimeSpan.Zero;
}
