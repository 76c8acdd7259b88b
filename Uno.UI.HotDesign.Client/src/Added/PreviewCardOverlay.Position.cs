// The card layout PreviewCardOverlay calls and no file holds: a card CardPadding around the tracked element, a mask with a hole over the element, the name badge above the card.
using Microsoft.UI.Xaml;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls;

internal partial class PreviewCardOverlay
{
	internal void UpdatePosition()
	{
		if (!_isAppliedTemplate || _cardRoot is null)
		{
			return;
		}

		if (!_isVisible || _isEditingComponent || _trackedElement is not { ActualWidth: > 0, XamlRoot: not null } element || element.XamlRoot != XamlRoot)
		{
			_cardRoot.Visibility = Visibility.Collapsed;
			return;
		}

		var inner = element.TransformToVisual(this).TransformBounds(new Rect(0, 0, element.ActualWidth, element.ActualHeight));
		var outer = new Rect(inner.X - CardPadding, inner.Y - CardPadding, inner.Width + 2 * CardPadding, inner.Height + 2 * CardPadding);
		if (outer != _cachedOuterBounds || inner != _cachedInnerBounds)
		{
			_cachedOuterBounds = outer;
			_cachedInnerBounds = inner;
			_outerGeometry!.Rect = outer;
			_innerGeometry!.Rect = inner;
			_cardBorder!.Margin = new Thickness(outer.X, outer.Y, 0, 0);
			_cardBorder.Width = outer.Width;
			_cardBorder.Height = outer.Height;
			_cardBorder.BorderThickness = CardBorderThickness;
			_cardBorder.CornerRadius = CardCornerRadius;
		}

		_nameBadge!.Margin = new Thickness(outer.X, Math.Max(0, outer.Y - _nameBadge.ActualHeight - NameBadgeBottomMargin), 0, 0);
		_cardRoot.Visibility = Visibility.Visible;
	}
}
