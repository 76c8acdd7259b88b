/*
 * Backs the help pane: the constructor reads the host configuration once to fill the logo path,
 * installer texts and empty-database hint, then hands QR-code creation to the scheduler. The QR
 * bitmap therefore appears later, announced through a property change, while Manufacturer,
 * ProductName and SupportUrl read the configuration again on every access. Short and long selector
 * presses both run BackCommand.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using QRCoder;
using Microsoft.UI.Xaml.Media.Imaging;
using System.IO;
using Microsoft.Extensions.Logging;
using System.Reactive.Concurrency;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.WelvaLio;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio.Contract;
using JalneTec.RalriTia.Extensions;

namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public class HelpViewModel : BaseViewModel, IItemSelector
{
	public Visibility EmptyDatabaseHintVisibility { get; private set; }

	public Visibility InstallerVisible { get; set; }
	public string InstallerName { get; set; }
	public string InstallerInfo1 { get; set; }
	public string InstallerInfo2 { get; set; }

	/// <summary>
	/// Skaliertes Logo für den Header des Hilfe Pane
	/// </summary>
	public string LogoPath0x40 { get; private set; }

	public HelpViewModel(ILogger<HelpViewModel> logger, IScheduler scheduler, IIoManager ioManager,
		IMyNavigator navigator, IConfigManager configManager, PortOperationManager portOperationManager, 
		IStorageManager storageManager, IMenuFocusManager menuFocusManager, IMenuManager menuManager, 
		IOutputManager outputManager, ISessionManager sessionManager) :
		base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
	{
		BackCommand = new AsyncRelayCommand(async () => await navigator.NavigateBackOrHomeAsync(this));

		LogoPath0x40 = IconHelper.GetIconName(log, configManager.IsWhiteLabelActive ? "home-logo" : null, 
			configManager.CurrentHostConfig.ImageFolder, 0, 40, "jalnetec_logo_large.png"
		);

		// Installer
		var config = configManager.CurrentHostConfig;
		// The installer block is shown only when InstallerName has text; both null and an empty
		// name collapse it.
		InstallerVisible = string.IsNullOrEmpty(config.InstallerName) ? Visibility.Collapsed : Visibility.Visible;
		InstallerName = config.InstallerName;
		InstallerInfo1 = config.InstallerInfo1;
		InstallerInfo2 = config.InstallerInfo2;

		EmptyDatabaseHintVisibility = storageManager.EmptyDatabase ? Visibility.Visible : Visibility.Collapsed;

		// The QR code is built on the scheduler rather than inline, because loading the bitmap is
		// awaited; until that finishes SupportQrCode stays null.
		scheduler.ScheduleAsync(async (sch, cts) => await GenerateQrCode());
	}

	public string Manufacturer => configManager.CurrentHostConfig.ManufacturerName;
	public string ProductName => configManager.ProductName;
	public string SupportUrl => configManager.CurrentHostConfig.SupportUrl;
	public BitmapImage? SupportQrCode { get; private set; }

	private async Task GenerateQrCode()
	{
		var qrGenerator = new QRCodeGenerator();
		// The encoded text is the support URL with a query appended that carries the machine name;
		// for support URL "S" on machine "PC1" it is "S?m=qr&d=PC1". Error correction level Q is
		// used.
		var qrCodeData = qrGenerator.CreateQrCode(configManager.CurrentHostConfig.SupportUrl + "?m=qr&d=" + Environment.MachineName, QRCodeGenerator.ECCLevel.Q);
		var qrCode = new BitmapByteQRCode(qrCodeData);
		// The argument sets the pixels drawn per QR module.
		var qrCodeImageAsByteArray = qrCode.GetGraphic(3);

		var bitmap = new BitmapImage();
		await bitmap.SetSourceAsync(new MemoryStream(qrCodeImageAsByteArray).AsRandomAccessStream());

		SupportQrCode = bitmap;
		// SupportQrCode is a plain auto-property, so the binding only sees the new bitmap through
		// this explicit notification.
		OnPropertyChanged(nameof(SupportQrCode));
	}

	//--- IItemSelector

	public Task SelectorPressedShort(DependencyObject focusItem)
	{
		// The focused item is ignored; a short press only navigates back.
		BackCommand.Execute(null);
		return Task.CompletedTask;
	}

	public Task SelectorPressedLong(DependencyObject focusItem)
	{
		BackCommand.Execute(null);
		return Task.CompletedTask;
	}
}
