/*
 * A module initializer registers a callback with RemoteControlClient; when a client becomes
 * available, the callback creates an MCPHandler for it and stores it in a static field, replacing
 * any earlier one.
 */
using System.Runtime.CompilerServices;
using Uno.Extensions;
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Client;

public sealed class DevServerMCPSupport
{
	private static MCPHandler? _mcpHandler;

	[ModuleInitializer]
	internal static void Initialize()
	{
		RemoteControlClient.OnRemoteControlClientAvailable(OnRemoveControlClientAvailable);
	}

	public DevServerMCPSupport(object owner)
	{
	}

	private static void OnRemoveControlClientAvailable(RemoteControlClient client)
	{
		_mcpHandler = new MCPHandler(client);
	}
}
