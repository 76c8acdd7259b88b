// The missing half of SymetrixPlugin: opens the DSP connection from the host's settings.
using Microsoft.Extensions.Logging;

namespace RalriTia.SymetrixPlugin;

public partial class SymetrixPlugin
{
	private void StartConnection()
	{
		currentServer = host!.Settings.GetString(ServerAddressKey);
		currentPort = host.Settings.GetInteger(ServerPortKey) ?? SymetrixConnection.DefaultPort;
		// With no address there is nothing to connect to; a later settings change starts the connection.
		if (string.IsNullOrWhiteSpace(currentServer))
		{
			host.Logger.LogWarning("Symetrix server address is not set");
			host.ReportConnectionState(false, "No server address configured");
			return;
		}
		connection = new SymetrixConnection(host.Logger, currentServer, currentPort, PushControlData, host.ReportConnectionState);
		connection.RegisterControlIds(controlIds);
	}
}
