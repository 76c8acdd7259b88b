// On a snap install, USB Stream Decks need the snap's raw-usb interface connected: while an enabled USB Stream Deck surface exists and the
// interface is not connected, a config issue tells the user how to connect it; otherwise the issue is removed.
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Interfaces;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

public static class StreamDeckSnapConfigIssueHelper
{
    public const string IssueCode = "STREAMDECK_SNAP_RAW_USB";

    public static async Task RefreshAsync(IStorageManager storageManager, IConfigManager configManager, ILogger log)
    {
        bool needsUsb = PlatformEnvironment.Current.Deployment == DeploymentEnvironment.LinuxSnap
            && (await storageManager.ListControlSurfaces()).Any(s => s.Enabled && s.Transport == ControlSurfaceTransport.StreamDeck);
        bool connected = !needsUsb || LinuxIoHelper.CheckSnapInterfaceConnectedSync("raw-usb", log);
        if (needsUsb && !connected)
            configManager.AddConfigIssue(new ConfigIssue(IssueCode, "Stream Deck USB access",
                "USB Stream Decks need the snap's raw-usb interface: run 'sudo snap connect <snap>:raw-usb' and restart.", IssueSeverities.Warning));
        else
            configManager.RemoveConfigIssue(IssueCode);
    }
}
