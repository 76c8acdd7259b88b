/*
 * Draws a card outline around a tracked preview element, with an optional name badge, over a
 * design area. OnApplyTemplate fetches the template parts and builds a two-rectangle even-odd
 * geometry for the mask path. Show attaches to one content element at a time and stores the design
 * area. Hide detaches and collapses everything. Resizes of the tracked element or the badge,
 * changes to CardBorderThickness, and leaving component edit mode all re-run UpdatePosition.
 */
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Path = Microsoft.UI.Xaml.Shapes.Path;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Client.Controls;

[TemplatePart(Name = "PART_CardRoot", Type = typeof(Grid))]
[TemplatePart(Name = "PART_Mask", Type = typeof(Path))]
[TemplatePart(Name = "PART_CardBorder", Type = typeof(Border))]
[TemplatePart(Name = "PART_NameBadge", Type = typeof(Grid))]
[TemplatePart(Name = "PART_NameText", Type = typeof(TextBlock))]
internal partial class PreviewCardOverlay : Control
{
	private static class Parts
	{
		public const string CardRoot = "PART_CardRoot";
		public const string Mask = "PART_Mask";
		public const string CardBorder = "PART_CardBorder";
		public const string NameBadge = "PART_NameBadge";
		public const string NameText = "PART_NameText";
	}

	/// <summary>
	/// Defaults to 2 on every side. Each change re-runs UpdatePosition, so a new thickness shows
	/// without waiting for a resize.
	/// </summary>
	public static readonly DependencyProperty CardBorderThicknessProperty =
		DependencyProperty.Register(nameof(CardBorderThickness), typeof(Thickness), typeof(PreviewCardOverlay),
			new PropertyMetadata(new Thickness(2), new PropertyChangedCallback((d, _) => ((PreviewCardOverlay)d).UpdatePosition())));

	/// <summary>
	/// Defaults to 16. It has no change callback, so a new value does not itself trigger
	/// UpdatePosition.
	/// </summary>
	public static readonly DependencyProperty CardCornerRadiusProperty =
		DependencyProperty.Register(nameof(CardCornerRadius), typeof(CornerRadius), typeof(PreviewCardOverlay),
			new PropertyMetadata(new CornerRadius(16)));

	public Thickness CardBorderThickness
	{
		get => (Thickness)GetValue(CardBorderThicknessProperty);
		set => SetValue(CardBorderThicknessProperty, value);
	}

	public CornerRadius CardCornerRadius
	{
		get => (CornerRadius)GetValue(CardCornerRadiusProperty);
		set => SetValue(CardCornerRadiusProperty, value);
	}

	private const double CardPadding = 22.0;
	private const double NameBadgeBottomMargin = 7.0;

	private Grid? _cardRoot;
	private Path? _mask;
	private Border? _cardBorder;
	private Grid? _nameBadge;
	private TextBlock? _nameText;

	/// <summary>
	/// With the EvenOdd fill rule, the area inside the outer rectangle but outside the inner one is
	/// filled, and the inner rectangle is left as a hole.
	/// </summary>
	private GeometryGroup? _geometryGroup;
	private RectangleGeometry? _outerGeometry;
	private RectangleGeometry? _innerGeometry;
	private Windows.Foundation.Rect _cachedOuterBounds;
	private Windows.Foundation.Rect _cachedInnerBounds;

	private FrameworkElement? _trackedElement;
	private FrameworkElement? _designArea;
	private bool _isVisible;
	private bool _isEditingComponent;
	/// <summary>
	/// Set only once every template part has been found and the mask geometry has been built.
	/// </summary>
	private bool _isAppliedTemplate;

	public PreviewCardOverlay()
	{
		DefaultStyleKey = typeof(PreviewCardOverlay);
	}

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		// Detaches from the badge of any earlier template before the parts are fetched again, so
		// the old badge stops triggering updates.
		if (_nameBadge is not null)
		{
			_nameBadge.SizeChanged -= OnNameBadgeSizeChanged;
		}

		_cardRoot = GetTemplateChild(Parts.CardRoot) as Grid;
		_mask = GetTemplateChild(Parts.Mask) as Path;
		_cardBorder = GetTemplateChild(Parts.CardBorder) as Border;
		_nameBadge = GetTemplateChild(Parts.NameBadge) as Grid;
		_nameText = GetTemplateChild(Parts.NameText) as TextBlock;

		// If any part is missing, the method logs and returns before building geometry. The
		// _isAppliedTemplate flag then keeps whatever value it had before.
		if (_cardRoot is null || _mask is null || _cardBorder is null || _nameBadge is null || _nameText is null)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning("PreviewCardOverlay template is missing required parts — overlay will not render.");
			}

			return;
		}

		// Releases geometries from an earlier template application before new ones replace them.
		_geometryGroup?.Dispose();
		_outerGeometry?.Dispose();
		_innerGeometry?.Dispose();

		_outerGeometry = new RectangleGeometry();
		_innerGeometry = new RectangleGeometry();

		_geometryGroup = new GeometryGroup
		{
			FillRule = FillRule.EvenOdd,
			Children = { _outerGeometry, _innerGeometry },
		};

		_mask.Data = _geometryGroup;
		_nameBadge.SizeChanged += OnNameBadgeSizeChanged;
		_isAppliedTemplate = true;
	}

	internal void Show(FrameworkElement contentElement, FrameworkElement designArea, string? previewName)
	{
		// Only one element is tracked at a time, so the previous element's SizeChanged handler is
		// removed before the new one is attached.
		if (_trackedElement is not null)
		{
			_trackedElement.SizeChanged -= OnTrackedElementSizeChanged;
		}

		_trackedElement = contentElement;
		_designArea = designArea;
		_isVisible = true;

		if (_nameText is not null)
		{
			_nameText.Text = previewName ?? string.Empty;
		}

		if (_nameBadge is not null)
		{
			// A null or empty name collapses the badge, and the card is still positioned.
			_nameBadge.Visibility = string.IsNullOrEmpty(previewName) ? Visibility.Collapsed : Visibility.Visible;
		}

		_trackedElement.SizeChanged += OnTrackedElementSizeChanged;
		UpdatePosition();
	}

	internal void Hide()
	{
		// Clearing _isVisible stops UpdateNameBadge from re-running UpdatePosition until Show is
		// called again.
		_isVisible = false;

		if (_trackedElement is not null)
		{
			_trackedElement.SizeChanged -= OnTrackedElementSizeChanged;
			_trackedElement = null;
		}

		_designArea = null;

		if (_cardRoot is not null)
		{
			_cardRoot.Visibility = Visibility.Collapsed;
		}

		if (_nameBadge is not null)
		{
			_nameBadge.Visibility = Visibility.Collapsed;
		}
	}

	// Hides the badge and the card while a subtree component is in edit mode.
	internal void UpdateNameBadge(string? previewName, bool isEditingComponent)
	{
		if (_nameText is not null)
		{
			_nameText.Text = previewName ?? string.Empty;
		}

		if (_nameBadge is not null)
		{
			_nameBadge.Visibility = (!string.IsNullOrEmpty(previewName) && !isEditingComponent)
				? Visibility.Visible
				: Visibility.Collapsed;
		}

		// Stored before the branch below, so later updates can see the current edit state. For
		// example, a call with ("Card", true) collapses both the badge and the card, and a call
		// with ("Card", false) while shown restores the badge and refreshes the position.
		_isEditingComponent = isEditingComponent;

		if (isEditingComponent)
		{
			if (_cardRoot is not null)
			{
				_cardRoot.Visibility = Visibility.Collapsed;
			}
		}
		else if (_isVisible)
		{
			UpdatePosition();
		}
	}

	private void OnTrackedElementSizeChanged(object? sender, SizeChangedEventArgs e) => UpdatePosition();
	private void OnNameBadgeSizeChanged(object sender, SizeChangedEventArgs e) => UpdatePosition();
}
