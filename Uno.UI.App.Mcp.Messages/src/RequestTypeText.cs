/*
 * Text typing request filled through initializers; Text defaults to empty and Interval defaults to
 * zero.
 */
using System;
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestTypeText : MCPRequestMessage, IMessage
{
	public const string Name = nameof(RequestTypeText);

	string IMessage.Name => Name;

	public string Text { get; init; } = string.Empty;

	public TimeSpan Interval { get; init; } = TimeSpan.Zero;
}
