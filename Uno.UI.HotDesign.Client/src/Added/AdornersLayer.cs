// Written from its callers (HotDesignClientHost, the theme's PART_AdornersLayer): the layer over the design area that frames the hovered, selected, drop-target and dragged elements.
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.Logic.OverlayEventArgs;

namespace Uno.UI.HotDesign.Client.Adorners;

internal sealed partial class AdornersLayer : Canvas
{
	private readonly Dictionary<AdornmentType, FrameworkElement?> _elements = [];
	private DesignerOverlayViewModel? _viewModel;
	private IAppInfoProvider? _appInfoProvider;

	public AdornersLayer()
	{
		// Hit testing is off so that pointer input passes through the frames to the design area
		// underneath.
		IsHitTestVisible = false;
		// Frame positions are in this canvas's coordinates, so any size change redraws every
		// frame; the returned task is discarded.
		SizeChanged += (_, _) => _ = UpdateAllAdornments();
	}

	/// <summary>The area the designer draws over (popups and overlays are placed relative to it).</summary>
	public FrameworkElement DesignArea => this;

	public void Initialize(DesignerOverlayViewModel viewModel, IAppInfoProvider appInfoProvider)
	{
		// The previous view model's handlers are removed first, so a second Initialize neither
		// doubles the handlers nor keeps drawing for the old view model.
		if (_viewModel is { } old)
		{
			old.ElementUnderCursorUpdated -= OnHover;
			old.TemplateElementUnderCursorUpdated -= OnTemplateElement;
			old.TargetElementUpdated -= OnTarget;
			old.PreviewElementUpdated -= OnPreview;
			old.CurrentPlaceChanged -= OnTarget;
		}
		_viewModel = viewModel;
		_appInfoProvider = appInfoProvider;
		viewModel.ElementUnderCursorUpdated += OnHover;
		viewModel.TemplateElementUnderCursorUpdated += OnTemplateElement;
		viewModel.TargetElementUpdated += OnTarget;
		viewModel.PreviewElementUpdated += OnPreview;
		// CurrentPlaceChanged shares OnTarget with TargetElementUpdated, so both write the same
		// Target slot and whichever fires last wins.
		viewModel.CurrentPlaceChanged += OnTarget;
	}

	private void OnHover(object? sender, ElementUpdatedEventArgs e) => Set(AdornmentType.Hover, e.Element);
	private void OnTemplateElement(object? sender, ElementUpdatedEventArgs e) => Set(AdornmentType.TemplateElement, e.Element);
	/// <summary>
	/// The Target frame goes around the container when the event carries one, otherwise around the
	/// element itself.
	/// </summary>
	private void OnTarget(object? sender, ElementUpdatedEventArgs e) => Set(AdornmentType.Target, e.Container ?? e.Element);
	private void OnPreview(object? sender, ElementUpdatedEventArgs e) => Set(AdornmentType.Moving, e.Element);

	private void Set(AdornmentType type, FrameworkElement? element)
	{
		// Each kind keeps at most one element; storing null keeps the key, but Draw skips it, so
		// that frame disappears on the redraw.
		_elements[type] = element;
		_ = UpdateAllAdornments();
	}

	/// <summary>Draws every frame again at the elements' current place (after layout, zoom or selection changes).</summary>
	public Task UpdateAllAdornments()
	{
		// Each redraw starts from an empty canvas, so frames of elements that moved or were
		// cleared do not linger.
		Children.Clear();
		foreach (var (type, element) in _elements)
		{
			Draw(type, element);
		}
		// Selected elements are not kept in _elements; before Initialize there is no provider, so
		// only the tracked elements are drawn.
		foreach (var selected in _appInfoProvider?.CurrentSelection ?? [])
		{
			Draw(AdornmentType.SelectionItem, selected.Element);
		}
		return Task.CompletedTask;
	}

	private void Draw(AdornmentType type, FrameworkElement? element)
	{
		// Null, unloaded or zero-width elements, and elements under a different XamlRoot, get no
		// frame.
		if (element is not { XamlRoot: not null, ActualWidth: > 0 } || element.XamlRoot != XamlRoot)
		{
			return;
		}
		// The element's own rectangle is mapped into this canvas, so scaling is included: a 100x40
		// element drawn at 2x becomes a 200x80 frame.
		var bounds = element.TransformToVisual(this).TransformBounds(new(0, 0, element.ActualWidth, element.ActualHeight));
		var frame = new Border
		{
			Width = bounds.Width,
			Height = bounds.Height,
			BorderThickness = new(type == AdornmentType.SelectionItem ? 2 : 1),
			BorderBrush = new SolidColorBrush(type switch
			{
				AdornmentType.SelectionItem => Colors.DodgerBlue,
				AdornmentType.Target => Colors.Orange,
				AdornmentType.TemplateElement => Colors.MediumPurple,
				_ => Colors.LightSkyBlue,
			}),
		};
		SetLeft(frame, bounds.X);
		SetTop(frame, bounds.Y);
		Children.Add(frame);
	}
}
