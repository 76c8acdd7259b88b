/*
 * Captures pointer and tap input over a preview through a background grid from its template, and
 * forwards that input to a PreviewInteractionOverlayViewModel taken from DataContext. Right-tap
 * builds a context menu for the element the view model reports. Double-tap asks the view model to
 * edit the component. Entering and leaving the grid toggle the view model's pointer-over state.
 * The two style properties style the menu this control builds.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Uno.UI.HotDesign;
using WinUIStyle = Microsoft.UI.Xaml.Style;

namespace Uno.UI.HotDesign.Client.Controls;

[TemplatePart(Name = "PART_OverlayBackground", Type = typeof(Grid))]
public sealed partial class PreviewInteractionOverlay : ContentControl
{
	private static class Parts
	{
		public const string OverlayBackground = "PART_OverlayBackground";
	}

	private Grid? _overlayBackground;

	/// <summary>
	/// Valid only after OnApplyTemplate, which throws if the grid part is missing.
	/// </summary>
	private Grid OverlayBackground => _overlayBackground!;

	private PreviewInteractionOverlayViewModel? ViewModel => DataContext as PreviewInteractionOverlayViewModel;

	public PreviewInteractionOverlay()
	{
		DefaultStyleKey = typeof(PreviewInteractionOverlay);
	}

	public static readonly DependencyProperty MenuFlyoutPresenterStyleProperty =
		DependencyProperty.Register(nameof(MenuFlyoutPresenterStyle), typeof(WinUIStyle), typeof(PreviewInteractionOverlay),
			new PropertyMetadata(null));

	public static readonly DependencyProperty MenuFlyoutItemStyleProperty =
		DependencyProperty.Register(nameof(MenuFlyoutItemStyle), typeof(WinUIStyle), typeof(PreviewInteractionOverlay),
			new PropertyMetadata(null));

	public WinUIStyle MenuFlyoutPresenterStyle
	{
		get => (WinUIStyle)GetValue(MenuFlyoutPresenterStyleProperty);
		set => SetValue(MenuFlyoutPresenterStyleProperty, value);
	}

	public WinUIStyle MenuFlyoutItemStyle
	{
		get => (WinUIStyle)GetValue(MenuFlyoutItemStyleProperty);
		set => SetValue(MenuFlyoutItemStyleProperty, value);
	}

	protected override void OnApplyTemplate()
	{
		_overlayBackground = GetTemplateChild(Parts.OverlayBackground) as Grid;

		if (_overlayBackground is null)
		{
			throw new InvalidOperationException("DesignerOverlay template is missing required parts.");
		}

		OverlayBackground.PointerEntered += OnPointerEntered;
		OverlayBackground.PointerExited += OnPointerExited;
		OverlayBackground.RightTapped += OnRightTapped;
		OverlayBackground.DoubleTapped += OnDoubleTapped;
	}

	private void OnRightTapped(object sender, RightTappedRoutedEventArgs e)
	{
		// No menu is built unless there is a current preview and the parameters carry an element
		// ID.
		if (ViewModel?.CurrentPreview is not { } preview)
		{
			return;
		}

		var parameters = ViewModel.GetPreviewParameters();

		if (parameters?.ElementID is null)
		{
			return;
		}

		var flyout = new MenuFlyout
		{
			MenuFlyoutPresenterStyle = MenuFlyoutPresenterStyle,
		};

		// The menu is shown only if it was populated and a target exists. It opens at the tap
		// point relative to the preview.
		if (ContextMenuHelper.TryPopulateContextMenu(
			ViewModel.Broker,
			flyout,
			MenuFlyoutItemStyle,
			subMenuStyle: null,
			parameters.ElementName,
			parameters.ElementID,
			parentElementId: parameters.ParentId,
			isChildOfGrid: false,
			isParentAnyLayout: false,
			isRoot: false,
			hasChildren: false,
			toolboxItems: null,
			isPreview: true) && parameters.FlyoutTarget is not null)
		{
			flyout.ShowAt(parameters.FlyoutTarget, e.GetPosition(preview));
		}
	}

	private void OnDoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
	{
		ViewModel?.EditPreviewComponent();
	}

	private void OnPointerExited(object sender, PointerRoutedEventArgs e)
	{
		// When the pointer leaves toward a direct child of the background grid, the pointer-over
		// state is kept. Any other exit clears it.
		if (e.OriginalSource is not FrameworkElement fe || !OverlayBackground.Children.Contains(fe))
		{
			ViewModel?.ClearPointerOver();
		}

		// Left unhandled so the event keeps routing to other listeners.
		e.Handled = false;
	}

	private void OnPointerEntered(object sender, PointerRoutedEventArgs e)
	{
		ViewModel?.SetPointerOver();

		e.Handled = false;
	}
}
