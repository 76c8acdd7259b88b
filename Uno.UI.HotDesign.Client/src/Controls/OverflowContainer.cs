/*
 * Grid that reports its first child's full unclipped size as its own, so the content can overflow
 * whatever space the parent offers.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls;

public partial class OverflowContainer : Grid
{
	protected override Size MeasureOverride(Size availableSize)
	{
		// [0] => Contains the content measured without being clipped
		var first = Children.FirstOrDefault();
		if (first is not null)
		{
			// Infinite constraints ignore availableSize, so the child reports its natural size;
			// any later children are never measured here.
			first.Measure(new(double.PositiveInfinity, double.PositiveInfinity));
			return first.DesiredSize;
		}

		// With no children the container asks for a zero size.
		return default;
	}
}
