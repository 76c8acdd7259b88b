using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Hosting;
using Windows.Foundation;
using Uno.UI.HotDesign.Client.Services;
using Uno.Diagnostics.UI;

namespace Uno.UI.HotDesign.Client.Controls;

internal class OverlayManager : IOverlayManager
{
	private readonly PopupInfo _overlayPopup;
	
	public static IOverlayManager Create(IPopupManager popupManager)
	{
		return new OverlayManager(popupManager);
	}

	private IPopupManager PopupManager { get; }

	public ApplicationOverlays ApplicationOverlays { get; }
	public bool IsOpen => _overlayPopup.Popup.IsOpen;
	private OverlayManager(IPopupManager popupManager)
	{
		PopupManager = popupManager;
		ApplicationOverlays = new ApplicationOverlays();
		// CreatePopup puts this popup on the ignore list, so the overlay is never tracked as an
		// app popup.
		_overlayPopup = PopupManager.CreatePopup(ApplicationOverlays);
		// The overlay has to stay open until CloseOverlay, so light dismiss on an outside tap is
		// turned off.
		_overlayPopup.Popup.IsLightDismissEnabled = false;
	}

	public void CloseOverlay()
	{
		// Hide the ApplicationOverlays Popup and
		// reset LightDismissEnabled of all OpenPopups that were canceled by the overlay
		_overlayPopup.Popup.IsOpen = false;
		PopupManager.RestoreOpenPopupsLightDismiss();
	}

	/// <summary>
	/// Unlike CloseOverlay, this leaves the overlay popup open.
	/// </summary>
	public void ResetOverlay()
	{
		// Reset UI state of ApplicationOverlays
		// and reset LightDismissEnabled of all OpenPopups that were canceled by the overlay
		ApplicationOverlays.InPlaceEditor?.Close();
		PopupManager.RestoreOpenPopupsLightDismiss();
	}

	public void OpenOverlay()
	{
		// The editor is cleared only on a closed-to-open transition, so repeated calls keep an
		// open editor.
		if (!_overlayPopup.Popup.IsOpen)
		{
			// Reset the ApplicationOverlay when opening the Overlay
			ApplicationOverlays.InPlaceEditor?.Close();
		}

		// Show the ApplicationOverlays Popup covering the app
		_overlayPopup.Popup.IsOpen = true;
	}

	/// <summary>
	/// Changes only hit testing; the popup stays open. Does nothing while DesignerOverlay is null.
	/// </summary>
	public void DisableOverlay()
	{
		// Turn off the DesignerOverlay to allow user interaction with the app
		if (ApplicationOverlays.DesignerOverlay is { } designerOverlay)
		{
			designerOverlay.IsHitTestVisible = false;
		}
	}

	public void EnableOverlay()
	{
		// Turn on the DesignerOverlay capturing all input events
		if (ApplicationOverlays.DesignerOverlay is { } designerOverlay)
		{
			designerOverlay.IsHitTestVisible = true;
		}
	}

	/// <summary>
	/// Dims through opacity instead of closing, so every popup keeps its open state for
	/// ShowOverlay.
	/// </summary>
	public void HideOverlay()
	{
		ApplicationOverlays.InPlaceEditor?.Hide();
		PopupManager.HidePopups();
	}

	public void ShowOverlay()
	{
		ApplicationOverlays.InPlaceEditor?.Show();
		PopupManager.ShowPopups();
	}
}
