/*
 * Holds the scope string shared by both the request and response base classes.
 */
namespace Uno.UI.App.Mcp.Messages;

internal static class MCPScope
{
	public const string Scope = "MCP";
}
