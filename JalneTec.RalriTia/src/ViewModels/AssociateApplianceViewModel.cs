using System;
using System.ComponentModel;
using System.IO;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using global::Uno.UI.Dispatching;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;
using QRCoder;

namespace JalneTec.RalriTia.ViewModels;

/// <summary>
/// Associate Appliance splash screen.
///
/// Asks the local user to associate this hardware with their website account by opening
/// the claim URL from another device. A QR code of <see cref="ClaimUrl"/> is generated
/// locally for the user to scan.
/// </summary>
[Microsoft.UI.Xaml.Data.Bindable]
public class AssociateApplianceViewModel : BaseViewModel, IItemSelector
{
    public AssociateApplianceViewModel(
        ILogger<AssociateApplianceViewModel> logger,
        IScheduler scheduler,
        IIoManager ioManager,
        IMyNavigator navigator,
        IConfigManager configManager,
        PortOperationManager portOperationManager,
        ISessionManager sessionManager,
        IStorageManager storageManager,
        IMenuManager menuManager,
        IOutputManager outputManager,
        IMenuFocusManager menuFocusManager)
        : base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
    {
        BackCommand = new AsyncRelayCommand(() => this.navigator.NavigateBackOrHomeAsync(this, null));

        var hwid = configManager.CurrentHardwareId;
        ClaimUrl = ShortlinkUrlHelper.BuildShortlinkUrl("r/claim", hwid, "uno");
        log.LogInformation("Associate Appliance screen displayed (hwid={HardwareId})", hwid);

        // The returned task is discarded, so GenerateQrCode must catch and log its own failures;
        // the image arrives some time after the constructor returns.
        _ = scheduler.ScheduleAsync(async (sch, cts) => await GenerateQrCode());
    }

    /// <summary>
    /// Claim URL for this hardware that the user should open from a desktop/mobile browser.
    /// </summary>
    public string ClaimUrl { get; }

    /// <summary>
    /// Null until the scheduled generation completes, and stays null if generation fails.
    /// </summary>
    public BitmapImage? QrCodeImage { get; private set; }

    /// <summary>
    /// A short press does nothing here; only a long press leaves the screen.
    /// </summary>
    public Task SelectorPressedShort(DependencyObject focusItem) => Task.CompletedTask;

    public Task SelectorPressedLong(DependencyObject focusItem)
    {
        BackCommand.Execute(null);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Renders the <see cref="ClaimUrl"/> as a bitmap QR code for display on the screen.
    /// </summary>
    private async Task GenerateQrCode()
    {
        try
        {
            var qrGenerator = new QRCodeGenerator();
            // Level Q lets a scanner recover the code with roughly a quarter of it damaged.
            var qrCodeData = qrGenerator.CreateQrCode(ClaimUrl, QRCodeGenerator.ECCLevel.Q, forceUtf8: false);
            var qrCode = new BitmapByteQRCode(qrCodeData);
            // Draws 3 pixels per QR module.
            byte[] qrCodeAsBitmapByteArr = qrCode.GetGraphic(3);
            var bi = new BitmapImage();
            await bi.SetSourceAsync(new MemoryStream(qrCodeAsBitmapByteArr).AsRandomAccessStream());
            QrCodeImage = bi;
            // QrCodeImage has a plain private setter with no notification of its own, so bindings
            // only pick up the new bitmap through this explicit raise.
            OnPropertyChanged(nameof(QrCodeImage));
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Failed to generate Associate Appliance QR code");
        }
    }
}
