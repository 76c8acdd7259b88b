/*
 * Contract for creating designer popups and toggling their light-dismiss, visibility and edit
 * state. PopupCollectionChanged reports changes to the set of popups. The manager is disposable,
 * so its owner must release it.
 */
using System;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Manages the popups opened by the designer
/// </summary>
internal interface IPopupManager : IDisposable
{
	PopupInfo CreatePopup(FrameworkElement popupContent);

	/// <summary>
	/// Both the app info provider and the design area are optional and default to null.
	/// </summary>
	Task Initialize(IAppInfoProvider? appInfoProvider = null, FrameworkElement? designArea = null);

	void RestoreOpenPopupsLightDismiss();

	void DisableOpenPopupsLightDismiss();

	void HidePopups();

	void ShowPopups();

	void SetEditPopupEnabled(bool isEnabled);

	event EventHandler<PopupInfo>? PopupCollectionChanged;

	Popup? ActivePopup { get; }
}
