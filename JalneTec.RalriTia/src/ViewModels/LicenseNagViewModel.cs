/*
 * Drives a license reminder screen. The constructor builds a registration shortlink from the
 * current hardware ID and queues QR code rendering of that link on the injected scheduler. It also
 * subscribes to the license activation stream so the screen navigates back on its own. The view
 * binds NagUrl and QrCodeImage, and calls the two logging methods when the user picks a button.
 */
using System;
using System.IO;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Media.Imaging;
using QRCoder;
using CommunityToolkit.Mvvm.ComponentModel;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class LicenseNagViewModel : ObservableObject
{
    private readonly ILogger log;

    public string NagUrl { get; }

    /// <summary>
    /// Stays null until the scheduled render finishes, and stays null for good if rendering throws.
    /// </summary>
    public BitmapImage? QrCodeImage { get; private set; }

    public LicenseNagViewModel(ILogger<LicenseNagViewModel> logger,
                               IConfigManager configManager,
                               INavigator navigator,
                               IScheduler scheduler)
    {
        log = logger;

        var hardwareId = configManager.CurrentHardwareId;
        NagUrl = ShortlinkUrlHelper.BuildShortlinkUrl("r/register", hardwareId, "qr");
        log.LogInformation("License nag screen displayed (hwid={HardwareId})", hardwareId);

        // Rendering is scheduled rather than awaited, so the constructor returns at once and the
        // image arrives later through a property change.
        scheduler.ScheduleAsync(async (sch, cts) =>
        {
            await GenerateQrCode();
        });

        // Auto-dismiss when the license becomes activated
        var dismissed = false;
        configManager.LicenseActivated
                     .ObserveOn(scheduler)
                     .Subscribe(activated =>
                     {
                         // The emitted value is not inspected: the first emission of any value
                         // dismisses the screen, and this flag turns later emissions into no-ops
                         // so navigation back happens once.
                         if (dismissed)
                             return;
                         dismissed = true;

                         log.LogInformation("License nag screen dismissed: license activated");
                         _ = navigator.NavigateBackAsync(this);
                     });
    }

    public void LogOpenInBrowserSelected()
    {
        log.LogInformation("License nag screen selection: Open in Browser");
    }

    public void LogRemindMeLaterSelected()
    {
        log.LogInformation("License nag screen selection: Remind Me Later");
    }

    private async Task GenerateQrCode()
    {
        try
        {
            // Error correction level Q lets roughly a quarter of the code be damaged and still
            // read; GetGraphic(3) below draws each module as a 3-pixel square into BMP bytes.
            var payload = new QRCodeGenerator().CreateQrCode(NagUrl, QRCodeGenerator.ECCLevel.Q);
            var qrResult = new BitmapByteQRCode(payload);
            byte[] qrCodeBytes = qrResult.GetGraphic(3);
            var bitmap = new BitmapImage();
            await bitmap.SetSourceAsync(new MemoryStream(qrCodeBytes).AsRandomAccessStream());
            QrCodeImage = bitmap;
            // Raised by hand because the private setter gives no change notification of its own.
            OnPropertyChanged(nameof(QrCodeImage));
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Failed to generate license nag QR code");
        }
    }
}
