/*
 * Wraps a popup so its light dismiss can be disabled, then restored from
 * OriginalLightDismissEnabled.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace Uno.UI.HotDesign;

internal interface IPopupInfo
{
	Popup Popup { get; }

	bool OriginalLightDismissEnabled { get; }

	FrameworkElement PopupPanel { get; }

	void DisableLightDismiss();

	void RestoreLightDismiss();
}
