namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Manages the designer overlay displayed above the application
/// </summary>
internal interface IOverlayManager
{
	/// <summary>
	/// Tells whether the overlay is open; this is separate from being hidden or disabled.
	/// </summary>
	bool IsOpen { get; }

	ApplicationOverlays ApplicationOverlays { get; }

	void DisableOverlay();

	void EnableOverlay();

	void CloseOverlay();

	void OpenOverlay();

	void ResetOverlay();

	void HideOverlay();

	void ShowOverlay();
}
