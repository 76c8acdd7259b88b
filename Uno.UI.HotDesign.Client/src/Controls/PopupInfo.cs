/*
 * Wraps a Popup and records its original light-dismiss setting so it can be turned off and later
 * put back. It also exposes the popup's internal panel, which is read through reflection. Failures
 * while changing light dismiss are logged as warnings and swallowed.
 */
using System;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using System.Reflection;

namespace Uno.UI.HotDesign.Client.Controls;

internal class PopupInfo : IPopupInfo
{
	private FrameworkElement? _popupPanel;

	public PopupInfo(Popup popup)
	{
		Popup = popup;
		// Captured once at construction; RestoreLightDismiss always returns the popup to this
		// value.
		OriginalLightDismissEnabled = popup.IsLightDismissEnabled;
	}

	public Popup Popup { get; }

	public bool OriginalLightDismissEnabled { get; }

	/// <summary>
	/// The ??= caches only a non-null result, so a null lookup is retried on the next access.
	/// </summary>
	public FrameworkElement? PopupPanel =>
		_popupPanel ??= Popup
			.GetType()
			.GetProperty("PopupPanel", BindingFlags.NonPublic | BindingFlags.Instance)!
			.GetValue(Popup) as FrameworkElement;

	public void DisableLightDismiss()
	{
		try
		{
			Popup.IsLightDismissEnabled = false;
		}
		catch (Exception e)
		{
			this.Log().LogWarning(e, "Failed to disable light dismiss for popup of type {PopupType}.", Popup.GetType().Name);
		}
	}

	public void RestoreLightDismiss()
	{
		try
		{
			Popup.IsLightDismissEnabled = OriginalLightDismissEnabled;
		}
		catch (Exception e)
		{
			this.Log().LogWarning(e, "Failed to restore light dismiss for popup of type {PopupType}.", Popup.GetType().Name);
		}
	}
}
