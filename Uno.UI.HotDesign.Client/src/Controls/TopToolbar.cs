/*
 * A toolbar control that creates its own TopToolbarViewModel the first time it loads and sets it
 * as its data context. When the template is applied, it finds the hot reload presenter and the
 * more-menu button's flyout. It fills the presenter with a secondary HotReloadStatusView built
 * from the one held by the diagnostics overlay. Opening and closing the flyout is reported to
 * FlyoutManager. HotDesignIsActive, LaunchHotDesign and ExitHotDesign pass through to the view
 * model, so they do nothing useful until Loaded has run.
 */
using System;
using System.Linq;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Uno.Diagnostics.UI;
using Uno.UI.HotDesign.Client.HotReload;

namespace Uno.UI.HotDesign.Client.Controls;

[TemplatePart(Name = "PART_HotReloadStatusPresenter", Type = typeof(ContentPresenter))]
[TemplatePart(Name = "MoreMenuButton", Type = typeof(Button))]
internal class TopToolbar : BaseToolWindowControl
{
	/// <summary>
	/// Defaults to true and has no change callback.
	/// </summary>
	public static readonly DependencyProperty ShowHotReloadStatusProperty =
		DependencyProperty.Register(
			nameof(ShowHotReloadStatus),
			typeof(bool),
			typeof(TopToolbar),
			new PropertyMetadata(true));

	private static class Parts
	{
		public const string HotReloadStatusPresenter = "PART_HotReloadStatusPresenter";
		public const string MoreMenuButton = "MoreMenuButton";
	}

	ContentPresenter _hrPresenter;
	private HotReloadStatusView _hotReloadStatusView;
	private FlyoutBase _moreMenuFlyout;

	private TopToolbarViewModel? ViewModel => DataContext as TopToolbarViewModel;

	public bool ShowHotReloadStatus
	{
		get => (bool)GetValue(ShowHotReloadStatusProperty);
		set => SetValue(ShowHotReloadStatusProperty, value);
	}
	public TopToolbar()
	{
		DefaultStyleKey = typeof(TopToolbar);
		Loaded += OnLoaded;
	}

	private void OnLoaded(object sender, RoutedEventArgs e)
	{
		// The handler unsubscribes at once, so the view model is built only on the first load even
		// if the control is loaded again.
		Loaded -= OnLoaded;

		var viewModel = new TopToolbarViewModel(IsExternalWindow, IsHostedTool);

		// Any data context set before loading is replaced.
		DataContext = viewModel;
	}

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		// The presenter must be looked up first, so the status view can be placed into it right
		// away.
		CreateEmbeddedControls();

		InitializeHotReloadStatusView();
	}

	public void InitializeHotReloadStatusView()
	{
		// _hotReloadStatusView is created lazily and may not be available at OnApplyTemplate time
		if (_hotReloadStatusView == null)
		{
			// Before the control has a XamlRoot nothing happens, and a later call can retry
			// because the field is still null.
			if (XamlRoot is not null)
			{
				var diagnostics = DiagnosticsOverlay.Get(XamlRoot);
				if (diagnostics?.Find("HotReloadStatusView") is HotReloadStatusView newStatusView)
				{
					// After this succeeds the field is non-null, so later calls return without
					// doing anything.
					_hotReloadStatusView = HotReloadStatusView.CreateSecondary(newStatusView.DiagnosticViewContext);
					if (_hrPresenter is not null)
					{
						_hrPresenter.Content = _hotReloadStatusView;
					}
				}
			}
		}
	}

	private void CreateEmbeddedControls()
	{
		_hrPresenter = GetTemplateChild(Parts.HotReloadStatusPresenter) as ContentPresenter;

		if (_hrPresenter is null)
		{
			// Only the presenter part is required. A missing MoreMenuButton, or one with no
			// flyout, simply leaves the flyout null.
			throw new InvalidOperationException("Template parts are missing");
		}

		// Unsubscribe from previous flyout if template is re-applied
		if (_moreMenuFlyout != null)
		{
			_moreMenuFlyout.Opening -= OnMoreMenuFlyoutOpening;
			_moreMenuFlyout.Closed -= OnMoreMenuFlyoutClosed;
		}

		_moreMenuFlyout = (GetTemplateChild(Parts.MoreMenuButton) as Button)?.Flyout;

		if (_moreMenuFlyout != null)
		{
			_moreMenuFlyout.Opening += OnMoreMenuFlyoutOpening;
			_moreMenuFlyout.Closed += OnMoreMenuFlyoutClosed;
		}
	}

	private void OnMoreMenuFlyoutOpening(object sender, object e)
	{
		// The handler passes the stored flyout rather than the sender, which is the same object as
		// long as the handlers stay attached only to that field.
		FlyoutManager.RegisterFlyoutOpening(_moreMenuFlyout);
	}

	private void OnMoreMenuFlyoutClosed(object sender, object e)
	{
		FlyoutManager.UnregisterFlyout(_moreMenuFlyout);
	}

	/// <summary>
	/// Returns false while there is no TopToolbarViewModel data context, for example before Loaded.
	/// </summary>
	public bool HotDesignIsActive => ViewModel?.IsHotDesignActive ?? false;

	public void ExitHotDesign()
	{
		ViewModel?.StopHotDesign();
	}

	public void LaunchHotDesign()
	{
		ViewModel?.LaunchHotDesign();
	}
}
