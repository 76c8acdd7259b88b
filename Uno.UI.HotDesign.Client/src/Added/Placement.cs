// Written from their callers (DesignerOverlay, DesignerOverlayViewModel, DragState): where a dragged element would land in a container (index, grid cell, canvas offset), the drag origin and the pointer-movement threshold that starts a drag.
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;

namespace Uno.UI.HotDesign
{
	/// <summary>Pointer positions since the press; a drag starts only past a device-dependent distance.</summary>
	internal sealed record PointerMovement(Point? Start = null, Point? Current = null)
	{
		public PointerMovement UpdatePosition(Point position) => new(Start ?? position, position);

		public bool IsValidMovement(PointerDeviceType deviceType)
		{
			if (Start is not { } s || Current is not { } c)
			{
				return false;
			}
			var threshold = deviceType == PointerDeviceType.Mouse ? 4 : 10;
			return Math.Abs(c.X - s.X) >= threshold || Math.Abs(c.Y - s.Y) >= threshold;
		}
	}

	internal static partial class PointExtensions
	{
		/// <summary>The innermost element under the point (overlay coordinates) that can take children, of containerType when given; never the dragged preview or its content.</summary>
		public static FrameworkElement? GetContainer(this Point point, IObjectDescriptor objectDescriptor, FrameworkElement rootElement, UIElement overlay, FrameworkElement? preview, FrameworkElement? target, Type? containerType)
		{
			var rootPoint = overlay.TransformToVisual(rootElement).TransformPoint(point);
			FrameworkElement? found = null;
			foreach (var element in Descendants(rootElement))
			{
				if (element == preview || (preview is not null && IsInside(element, preview)) || !rootPoint.WithinActualBounds(element, rootElement))
				{
					continue;
				}
				var canContain = containerType?.IsInstanceOfType(element)
					?? element is Panel || element is Border { Child: null } || element is ContentControl { Content: null or FrameworkElement { Tag: "HotDesignPreviewContent" } };
				if (canContain)
				{
					found = element;
				}
			}
			return found ?? target;
		}

		/// <summary>For an items control, the item container under the point (root coordinates): its index, the template property showing it and the template's root element.</summary>
		public static bool TryGetTemplateAtPoint(FrameworkElement element, FrameworkElement rootElement, Point point, IObjectDescriptor objectDescriptor, out int templateIndex, out PropertyName? templateProperty, out PropertyName? styleProperty, out PropertyName? itemTemplateProperty, out FrameworkElement? templateElement)
		{
			(templateIndex, templateProperty, styleProperty, itemTemplateProperty, templateElement) = (-1, null, null, null, null);
			if (element is not ItemsControl items)
			{
				return false;
			}
			for (var i = 0; i < items.Items.Count; i++)
			{
				if (items.ContainerFromIndex(i) is FrameworkElement container && point.WithinActualBounds(container, rootElement))
				{
					templateIndex = i;
					itemTemplateProperty = items.ItemTemplate is not null || items.ItemTemplateSelector is not null ? new PropertyName(nameof(ItemsControl.ItemTemplate)) : null;
					styleProperty = items.ItemContainerStyle is not null ? new PropertyName(nameof(ItemsControl.ItemContainerStyle)) : null;
					templateProperty = itemTemplateProperty;
					templateElement = container is ContentControl { ContentTemplateRoot: FrameworkElement root } ? root : container;
					return true;
				}
			}
			return false;
		}

		private static bool IsInside(DependencyObject element, DependencyObject ancestor)
		{
			for (var e = VisualTreeHelper.GetParent(element); e is not null; e = VisualTreeHelper.GetParent(e))
			{
				if (e == ancestor) return true;
			}
			return false;
		}

		private static IEnumerable<FrameworkElement> Descendants(DependencyObject parent)
		{
			for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
			{
				var child = VisualTreeHelper.GetChild(parent, i);
				if (child is FrameworkElement fe)
				{
					yield return fe;
				}
				foreach (var d in Descendants(child))
				{
					yield return d;
				}
			}
		}
	}
}

namespace Uno.UI.HotDesign.Client.Abstractions
{
	/// <summary>A place in a container: child index, grid cell or canvas offset.</summary>
	internal interface IPlacementData
	{
		FrameworkElement Container { get; }
		int Index { get; }
		PlacementIdentifier ToPlacementIdentifier();
		bool IsEquivalentTo(IPlacementData? other);
		/// <summary>Adds the attached properties the container needs (Grid.Row/Column, Canvas.Left/Top) to the root tag of the markup.</summary>
		string CompleteXamlIfNeeded(string xaml);
	}
}

namespace Uno.UI.HotDesign.Client.Controls
{
	internal enum DragOrigin { None, Canvas, ToolBox }
}

namespace Uno.UI.HotDesign.Client.Placement
{
	internal sealed record PlacementData(FrameworkElement Container, int Index, int GridRow = -1, int GridColumn = -1, double CanvasLeft = -1, double CanvasTop = -1) : IPlacementData
	{
		public PlacementIdentifier ToPlacementIdentifier() => new()
		{
			Container = Container.ToElementIdentifier(),
			Index = Index,
			GridRow = GridRow,
			GridColumn = GridColumn,
			CanvasLeft = CanvasLeft,
			CanvasTop = CanvasTop,
		};

		public bool IsEquivalentTo(IPlacementData? other) => other is PlacementData p && p.Container == Container && p with { } == this;

		public string CompleteXamlIfNeeded(string xaml)
		{
			var attributes = (GridRow > 0 ? $" Grid.Row=\"{GridRow}\"" : "") + (GridColumn > 0 ? $" Grid.Column=\"{GridColumn}\"" : "")
				+ (CanvasLeft >= 0 ? FormattableString.Invariant($" Canvas.Left=\"{CanvasLeft:0}\" Canvas.Top=\"{CanvasTop:0}\"") : "");
			var start = xaml.IndexOf('<');
			var end = start < 0 ? -1 : xaml.IndexOfAny([' ', '\t', '\r', '\n', '/', '>'], start + 1);
			return attributes.Length == 0 || end < 0 ? xaml : xaml.Insert(end, attributes);
		}
	}

	internal static class PlacementManager
	{
		/// <summary>The place in the container at the position (root coordinates): the grid cell, the canvas offset of the element's corner, or the child index before the first child past the pointer along a stack's orientation.</summary>
		public static IPlacementData? GetPlacementAtPosition(FrameworkElement? container, Point position, Point pointerOffset, PointerMovement movement, FrameworkElement rootElement)
		{
			if (container is null)
			{
				return null;
			}
			var p = rootElement.TransformToVisual(container).TransformPoint(position);
			switch (container)
			{
				case Grid grid:
					return new PlacementData(grid, grid.Children.Count, Cell(grid.RowDefinitions.Select(r => r.ActualHeight), p.Y), Cell(grid.ColumnDefinitions.Select(c => c.ActualWidth), p.X));
				case Canvas canvas:
					return new PlacementData(canvas, canvas.Children.Count, CanvasLeft: Math.Max(0, p.X - pointerOffset.X), CanvasTop: Math.Max(0, p.Y - pointerOffset.Y));
				case Panel panel:
					var vertical = panel is not StackPanel { Orientation: Orientation.Horizontal };
					var index = 0;
					foreach (var child in panel.Children.OfType<FrameworkElement>().Where(c => c.Tag as string != "HotDesignPreviewContent"))
					{
						var middle = child.TransformToVisual(panel).TransformPoint(new Point(child.ActualWidth / 2, child.ActualHeight / 2));
						if ((vertical ? p.Y : p.X) < (vertical ? middle.Y : middle.X)) break;
						index++;
					}
					return new PlacementData(panel, index);
				default:
					return new PlacementData(container, 0);
			}
		}

		private static int Cell(IEnumerable<double> sizes, double offset)
		{
			var (i, edge) = (0, 0d);
			foreach (var size in sizes)
			{
				edge += size;
				if (offset < edge) return i;
				i++;
			}
			return Math.Max(0, i - 1);
		}
	}
}
