/*
 * Key press request filled through initializers; Key defaults to an empty string, while modifiers
 * and a Unicode character are optional.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestKeyPress : MCPRequestMessage, IMessage
{
	public const string Name = nameof(RequestKeyPress);

	string IMessage.Name => Name;

	public string Key { get; init; } = string.Empty;

	public string? KeyModifiers { get; init; }

	public char? UnicodeKey { get; init; }
}
