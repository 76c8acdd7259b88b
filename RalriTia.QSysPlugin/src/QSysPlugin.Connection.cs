// The missing half of QSysPlugin: opens the Core connection from the host's settings.
using Microsoft.Extensions.Logging;

namespace RalriTia.QSysPlugin;

public partial class QSysPlugin
{
    private void StartConnection()
    {
        currentServer = host!.Settings.GetString(ServerAddressKey);
        currentPort = host.Settings.GetInteger(ServerPortKey) ?? QSysConnection.DefaultPort;
        // With no address there is nothing to connect to; a later settings change starts the connection.
        if (string.IsNullOrWhiteSpace(currentServer))
        {
            host.Logger.LogWarning("QSys server address is not set");
            host.ReportConnectionState(false, "No server address configured");
            return;
        }
        connection = new QSysConnection(host.Logger, currentServer, currentPort, PushControlData, host.ReportConnectionState);
        connection.RegisterControlIds(controlIds);
    }
}
