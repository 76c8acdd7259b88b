/*
 * Watches every popup panel added to or removed from the shared popup host collection of one
 * XamlRoot and keeps OpenPopups in step with it. Popups made through CreatePopup, the diagnostics
 * overlay and the designer's own view-model popups are left out. Initialize must run first: it
 * finds the collection through a placeholder popup and creates the edit-button overlay. That
 * overlay follows the newest tracked popup while the in-app tooling option is active and editing
 * is enabled. Dispose detaches the collection handler and allows Initialize to run again.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Uno.Diagnostics.UI;
using Uno.Extensions;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Services;
using Uno.UI.HotDesign.Hierarchy;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Hosting;

namespace Uno.UI.HotDesign.Client.Controls;

internal partial class PopupManager : IPopupManager, IDisposable
{
	private readonly XamlRoot _xamlRoot;
	private IAppInfoProvider? _appInfoProvider;
	private FrameworkElement? _designArea;
	/// <summary>
	/// The popup the edit button is attached to. It is set together with _targetPopupHost in
	/// ShowEditPopupButton and cleared together in HideEditPopupButton.
	/// </summary>
	private PopupInfo? _targetPopupInfo;
	private PopupInfo? _editOverlayPopup;
	private EditPopupControl? _editPopupControl;
	private FrameworkElement? _targetPopupHost;
	private bool _isEditPopupEnabled;
	private PopupInfo? _diagnosticsOverlay;
	/// <summary>
	/// Children of the panel that parents every popup panel; it stays null until Initialize runs.
	/// </summary>
	private UIElementCollection? _popupCollection;

	/// <summary>
	/// Raised with the new PopupInfo when a popup is tracked, and with null after one or more
	/// tracked popups are removed.
	/// </summary>
	public event EventHandler<PopupInfo?>? PopupCollectionChanged;

	/// <summary>
	/// First entry, so the earliest popup still tracked; null when none are open.
	/// </summary>
	public Popup? ActivePopup => OpenPopups.FirstOrDefault()?.Popup;

	public static IPopupManager Create(XamlRoot xamlRoot)
	{
		return new PopupManager(xamlRoot);
	}

	/// <summary>
	/// App popups in the order their panels were added, so the last entry is the newest.
	/// </summary>
	private List<PopupInfo> OpenPopups { get; } = new();

	private List<PopupInfo> IgnorePopups { get; } = new();

	private PopupManager(XamlRoot xamlRoot)
	{
		_xamlRoot = xamlRoot;
	}

	/// <summary>
	/// If the overlay is not loaded yet, waits for its Loaded event once; the handler unsubscribes
	/// itself. Until this finishes, _diagnosticsOverlay is null and the diagnostics panel is not
	/// moved to the top.
	/// </summary>
	private async Task LoadDiagnosticPopup(XamlRoot xamlRoot)
	{
		var diagnosticOverlay = DiagnosticsOverlay.Get(xamlRoot);
		if (!diagnosticOverlay.IsLoaded)
		{
			var tcs = new TaskCompletionSource();

			RoutedEventHandler? onLoaded = null;
			onLoaded = (s, e) =>
			{
				diagnosticOverlay.Loaded -= onLoaded;
				tcs.SetResult();
			};
			diagnosticOverlay.Loaded += onLoaded;

			await tcs.Task;
		}

		PopupInfo popupInfo = new PopupInfo((diagnosticOverlay.Parent as Popup)!);
		_diagnosticsOverlay = popupInfo;
	}

	/// <summary>
	/// The content is sized to the root content's actual size and kept in step on every
	/// SizeChanged. The popup is added to IgnorePopups so the collection handler never tracks it.
	/// It is not opened here.
	/// </summary>
	public PopupInfo CreatePopup(FrameworkElement popupContent)
	{
		var popup = new Popup()
		{
			XamlRoot = _xamlRoot,
			HorizontalAlignment = HorizontalAlignment.Stretch,
			VerticalAlignment = VerticalAlignment.Stretch,
		};

		if (_xamlRoot.Content is FrameworkElement xamlContent)
		{
			popupContent.Height = xamlContent.ActualHeight;
			popupContent.Width = xamlContent.ActualWidth;

			xamlContent.SizeChanged += (s, e) =>
			{
				popupContent.Height = xamlContent.ActualHeight;
				popupContent.Width = xamlContent.ActualWidth;
			};
		}

		popup.Child = popupContent;

		var popupInfo = new PopupInfo(popup);
		IgnorePopups.Add(popupInfo);

		return popupInfo;
	}

	/// <summary>
	/// Async void handler: everything up to the first Task.Yield runs inside the collection's
	/// notification.
	/// </summary>
	private async void PopupsCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
	{
		var diagnosticPopupPanel = _diagnosticsOverlay?.PopupPanel;
		if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
		{
			// [0] This only handles the first popup added since a couple of autohide popups can be added at the same time
			// under WASM when a Popup has been opened. Some of these popups are one pixel high and should be ignored.
			// Moreover the topmost element added is in the end the last popup added to the collection.
			// We wait for UWP to fully support LightDismiss of all popups before improving our code.
			var added = e.NewItems![0] as FrameworkElement;
			// Skips the diagnostics panel, whose own Remove/Add reordering below raises this event
			// again.
			if((object?)added != (object?)diagnosticPopupPanel)
			{
				if (added is Panel panel && panel.Children.FirstOrDefault() is FrameworkElement addedPopupHost)
				{
					// Designer popups are dropped entirely, including the topmost reordering.
					if (addedPopupHost.DataContext is ZoomFlyoutViewModel or TopToolbarViewModel or NodeViewModel)
					{
						return;
					}

					// Ignore popups created by the designer itself
					if (!IgnorePopups.Any(x => x.PopupPanel == added) && addedPopupHost.Parent is Popup newPopup)
					{
						this.Log().LogDebug("Popup added. Type={PopupType}, IsOpen={IsOpen}, IsLightDismissEnabled={IsLightDismissEnabled}",
							newPopup.GetType().Name, newPopup.IsOpen, newPopup.IsLightDismissEnabled);
						var popup = new PopupInfo(newPopup);
						OpenPopups.Add(popup);
						PopupCollectionChanged?.Invoke(this, popup);

						// The edit button moves to the newly added popup.
						ShowEditPopupButton(popup);
					}

					// Lets the current add finish before the collection is changed again.
					await Task.Yield();

					// the diagnostic popup needs to be top most.
					if (!(addedPopupHost is ToolTip) && _popupCollection is not null && diagnosticPopupPanel is not null)
					{
						// Removing and re-adding moves the diagnostics panel to the end, making it
						// topmost. The Remove event it raises matches nothing in OpenPopups, so it
						// is only logged.
						_popupCollection.Remove(diagnosticPopupPanel);
						_popupCollection.Add(diagnosticPopupPanel);
					}
				}
			}
		}
		else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
		{
			// The count is compared afterwards, so removals of untracked panels do not raise
			// PopupCollectionChanged.
			var originalCount = OpenPopups.Count;
			foreach (var itemToRemove in e.OldItems?.OfType<FrameworkElement>() ?? Array.Empty<FrameworkElement>())
			{
				this.Log().LogDebug("Popup host collection removed element: Type={RemovedType}, CountOpenPopupsBeforeRemove={Count}", itemToRemove.GetType().Name, OpenPopups.Count);
				var removed = OpenPopups.Remove(info => info.PopupPanel == itemToRemove);
				if (removed <= 0)
				{
					this.Log().LogDebug("Removed element wasn't in OpenPopups list.");
				}
			}

			if (OpenPopups.Count < originalCount)
			{
				PopupCollectionChanged?.Invoke(this, null);

				// Only when the popup holding the button closed does the button move, to the
				// newest remaining popup. For example, if popups A then B are open and B closes,
				// the button goes to A.
				if (_targetPopupInfo is not null && !OpenPopups.Contains(_targetPopupInfo))
				{
					HideEditPopupButton();

					PopupInfo? nextPopup = OpenPopups.LastOrDefault();
					if (nextPopup != null)
					{
						await Task.Yield();
						ShowEditPopupButton(nextPopup);
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns silently unless a provider is set and reports InApp tooling (a failing query counts
	/// as not in-app), editing is enabled, a design area is set and the popup is open and still
	/// tracked.
	/// </summary>
	private void ShowEditPopupButton(PopupInfo popupInfo)
	{
		if (_appInfoProvider is null)
		{
			return;
		}

		try
		{
			var tooling = _appInfoProvider.GetCurrentToolingOption();
			if (tooling != ToolingOption.InApp)
			{
				return;
			}
		}
		catch (Exception e)
		{
			this.Log().LogWarning(e, "Failed to query tooling option; edit popup button will not be shown.");
			return;
		}

		if (!_isEditPopupEnabled)
		{
			return;
		}

		if (_designArea is null)
		{
			return;
		}

		if (popupInfo is null || popupInfo.Popup is null)
		{
			return;
		}

		if (!popupInfo.Popup.IsOpen)
		{
			return;
		}

		if (!OpenPopups.Contains(popupInfo))
		{
			return;
		}

		EnsureEditPopupOverlay();

		var popupHost = GetPopupHost(popupInfo);
		if (popupHost is null)
		{
			return;
		}

		if (_editOverlayPopup is null || _editPopupControl is null)
		{
			return;
		}

		// Detaches LayoutUpdated from any previous host first, so only one host drives the
		// button's position.
		HideEditPopupButton();

		_targetPopupInfo = popupInfo;
		_targetPopupHost = popupHost;
		_editOverlayPopup.Popup.IsOpen = true;
		// Every layout pass of the target host repositions the button.
		_targetPopupHost.LayoutUpdated += OnPopupHostLayoutUpdated;

		PositionEditPopupButton();
		LogPopupCollectionOrder("ShowEditPopupButton");
	}

	/// <summary>
	/// A request to enable becomes false when tooling is not InApp or cannot be read; without a
	/// provider the request is kept. An unchanged state returns early. Enabling attaches the button
	/// to the newest open popup.
	/// </summary>
	public void SetEditPopupEnabled(bool isEnabled)
	{
		if (isEnabled && _appInfoProvider is not null)
		{
			try
			{
				var tooling = _appInfoProvider.GetCurrentToolingOption();
				if (tooling != ToolingOption.InApp)
				{
					isEnabled = false;
				}
			}
			catch (Exception e)
			{
				this.Log().LogWarning(e, "Failed to check tooling. Disabling EditPopup.");
				isEnabled = false;
			}
		}

		if (_isEditPopupEnabled == isEnabled)
		{
			return;
		}

		_isEditPopupEnabled = isEnabled;

		if (!_isEditPopupEnabled)
		{
			HideEditPopupButton();
			return;
		}

		PopupInfo? popupInfo = OpenPopups.LastOrDefault();
		if (popupInfo?.Popup?.IsOpen == true)
		{
			ShowEditPopupButton(popupInfo);
		}
	}

	/// <summary>
	/// Can run when nothing is shown; it clears the target fields and only closes the overlay if it
	/// exists, logging a failed close.
	/// </summary>
	private void HideEditPopupButton()
	{
		LogPopupCollectionOrder("HideEditPopupButton");

		if (_targetPopupHost is not null)
		{
			_targetPopupHost.LayoutUpdated -= OnPopupHostLayoutUpdated;
		}

		_targetPopupHost = null;
		_targetPopupInfo = null;

		if (_editOverlayPopup is null)
		{
			return;
		}

		try
		{
			_editOverlayPopup.Popup.IsOpen = false;
		}
		catch (Exception e)
		{
			this.Log().LogError(e, "Error when closing popup {PopupType}.", _editOverlayPopup.Popup.GetType().Name);
		}
	}

	private void OnPopupHostLayoutUpdated(object? sender, object e)
	{
		PositionEditPopupButton();
	}

	/// <summary>
	/// Async void: errors from EditPopup are logged rather than thrown.
	/// </summary>
	private async void OnEditButtonClick(object sender, RoutedEventArgs e)
	{
		if (_appInfoProvider is null || _targetPopupInfo is null)
		{
			return;
		}

		try
		{
			await _appInfoProvider.EditPopup(_targetPopupInfo);
		}
		catch (Exception ex)
		{
			this.Log().LogError(ex, "Failed to edit popup of type {PopupType}.", _targetPopupInfo.Popup.GetType().Name);
		}
	}

	/// <summary>
	/// The host is the panel's first child or the content control's content; it is null for an
	/// empty panel or any other panel type.
	/// </summary>
	private static FrameworkElement? GetPopupHost(PopupInfo popupInfo)
	{
		if (popupInfo.PopupPanel is Panel panel && panel.Children.Count > 0)
		{
			return panel.Children[0] as FrameworkElement;
		}

		if (popupInfo.PopupPanel is ContentControl contentControl)
		{
			return contentControl.Content as FrameworkElement;
		}

		return null;
	}

	/// <summary>
	/// Built once, and only after Initialize has found the popup collection. Light dismiss is off
	/// so clicks outside the overlay do not close it.
	/// </summary>
	private void EnsureEditPopupOverlay()
	{
		if (_editOverlayPopup is not null)
		{
			return;
		}

		if (_popupCollection is null)
		{
			return;
		}

		if (_editPopupControl is null)
		{
			_editPopupControl = new EditPopupControl();
			_editPopupControl.EditClicked += OnEditButtonClick;
		}

		_editOverlayPopup = CreatePopup(_editPopupControl);
		_editOverlayPopup.Popup.IsLightDismissEnabled = false;
	}

	/// <summary>
	/// Debug-only trace of the collection order as "index:Type" entries, with EditOverlay or
	/// Diagnostics markers on those two panels.
	/// </summary>
	private void LogPopupCollectionOrder(string reason)
	{
		if (_popupCollection is null || !this.Log().IsEnabled(LogLevel.Debug))
		{
			return;
		}

		var entries = _popupCollection
			.OfType<FrameworkElement>()
			.Select((element, index) => new
			{
				Index = index,
				Type = element.GetType().Name,
				IsEditOverlay = ReferenceEquals(_editOverlayPopup?.PopupPanel, element),
				IsDiagnostics = ReferenceEquals(_diagnosticsOverlay?.PopupPanel, element),
			})
			.Select(entry => $"{entry.Index}:{entry.Type}" +
				$"{(entry.IsEditOverlay ? "(EditOverlay)" : string.Empty)}" +
				$"{(entry.IsDiagnostics ? "(Diagnostics)" : string.Empty)}");

		this.Log().LogDebug("Popup collection order ({Reason}): {Order}", reason, string.Join(", ", entries));
	}

	/// <summary>
	/// Only tracked popups are affected; each returns to the value captured when its PopupInfo was
	/// made.
	/// </summary>
	public void RestoreOpenPopupsLightDismiss()
	{
		foreach (var popup in OpenPopups)
		{
			popup.RestoreLightDismiss();
		}
	}

	public void DisableOpenPopupsLightDismiss()
	{
		foreach (var popup in OpenPopups)
		{
			popup.DisableLightDismiss();
		}
	}

	public void HidePopups()
	{
		TogglePopupsOpacity(isVisible: false);
	}

	public void ShowPopups()
	{
		TogglePopupsOpacity(isVisible: true);
	}

	/// <summary>
	/// Hidden popups stay open and tracked; only their panel opacity changes, between 0 and 1.
	/// </summary>
	private void TogglePopupsOpacity(bool isVisible)
	{
		foreach (var popup in OpenPopups)
		{
			if (popup.PopupPanel is UIElement popupPanel)
			{
				popupPanel.Opacity = isVisible ? 1 : 0;
			}
		}
	}

	/// <summary>
	/// The provider and design area are replaced on every call with a non-null argument, but the
	/// monitoring setup runs only once.
	/// </summary>
	public Task Initialize(IAppInfoProvider? appInfoProvider = default, FrameworkElement? designArea = default)
	{
		if (appInfoProvider is not null)
		{
			_appInfoProvider = appInfoProvider;
		}

		if (designArea is not null)
		{
			_designArea = designArea;
		}

		if (_isInitialized)
		{
			return Task.CompletedTask;
		}

		//Create placeholder popup to monitor popups
		var monitoredPopup = new Popup
		{
			XamlRoot = _xamlRoot,
			IsOpen = true
		};

		// An open placeholder popup is the way to reach the shared parent panel whose children are
		// all popup panels.
		var popupPanelParent = monitoredPopup.PopupPanel?.Parent as Panel;
		_popupCollection = popupPanelParent!.Children;
		_popupCollection.CollectionChanged += PopupsCollectionChanged;

		// Set before EnsureEditPopupOverlay, which needs _popupCollection. The diagnostics overlay
		// then loads in the background.
		_isInitialized = true;
		// Since Edit Button is an overlay, create it even if it's not enabled by AppInfo
		EnsureEditPopupOverlay();

		// Load DiagnosticsPopup
		_ = LoadDiagnosticPopup(_xamlRoot);

		return Task.CompletedTask;
	}


	/// <summary>
	/// Does nothing before Initialize. It hides the button, unhooks the collection handler and
	/// clears the flag, so Initialize can set up monitoring again.
	/// </summary>
	public void Dispose() 
	{
		if (!_isInitialized)
		{
			return;
		}

		HideEditPopupButton();

		if (_popupCollection is not null)
		{
			_popupCollection.CollectionChanged -= PopupsCollectionChanged;
		}

		_isInitialized = false;
	}
	private bool _isInitialized;
}
