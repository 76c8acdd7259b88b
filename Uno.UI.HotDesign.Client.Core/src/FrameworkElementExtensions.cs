/*
 * Design-time helpers for the XAML element tree. They read an element's XAML source location
 * through reflection and search resources from the element up its logical parents, then in
 * application resources. They add, index and remove children across Panels, ItemsControls and
 * single-child containers, and walk the tree to find selectable elements, crossing template-host
 * boundaries. They also render elements to bitmaps, PNG or JPEG bytes and thumbnails. Every
 * rendering entry point goes through the private RenderTargetBitmap, which may force a layout pass
 * first, and GetDebugParseContext validates the raw tuple that InternalGetDebugParseContext reads.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Uno.Extensions;
using Windows.Foundation;
using Windows.Storage.Streams;
using Uno.UI.Extensions;
using Uno.UI.HotDesign.CommunityToolkit;
using Uno.UI.HotDesign.Messages;
using static Uno.UI.HotDesign.ReflectionExtensions.FrameworkElementExtensions;
using static Uno.UI.HotDesign.ReflectionExtensions.FrameworkElementExtensions.DebugParseContextDetailsExtensions;
using static Uno.UI.HotDesign.ReflectionExtensions.StyleExtensions;
using Size = Windows.Foundation.Size;

namespace Uno.UI.HotDesign;

internal static partial class FrameworkElementExtensions
{
	/// <summary>
	/// Reads the non-public instance property DebugParseContext declared on FrameworkElement by
	/// reflection, and returns true only when the first entry returned by GetProperties on the
	/// context object yields a non-empty string.
	/// </summary>
	public static bool HasDebugParseContext(this DependencyObject element)
	{
		var debugContextProperty = typeof(FrameworkElement).GetProperty("DebugParseContext",
			BindingFlags.NonPublic | BindingFlags.Instance);
		var debugContext = debugContextProperty?.GetValue(element);
		if (debugContext is not null)
		{
			var contextProperties = debugContext.GetType().GetProperties();
			if (contextProperties is not null)
			{
				// A null property value becomes an empty string, so a context without a file
				// location counts as absent.
				var localFileUri = contextProperties[0].GetValue(debugContext)?.ToString() ?? string.Empty;
				if (!string.IsNullOrEmpty(localFileUri))
				{
					return true;
				}
			}
		}

		return false;
	}
	
	public static bool HasShadowDetails(this DependencyObject element)
	{
		// True when the shadow helper returns any non-empty details string for the element.
		return !string.IsNullOrEmpty(ShadowDomHelper.GetShadowDetails(element));
	}
	
	/// <summary>
	/// Maps only the element's top-left corner into rootElement coordinates and pairs it with the
	/// untransformed RenderSize; an element at offset (10,20) with size 100x50 gives
	/// Rect(10,20,100,50).
	/// </summary>
	public static Rect GetTransformedBounds(this FrameworkElement element, FrameworkElement rootElement)
	{
		var transform = element.TransformToVisual(rootElement);
        	var pos = transform.TransformPoint(new Point(0, 0));
		var size = element.RenderSize;
		return new Rect(pos, size);
	}

	/// <summary>
	/// Returns (file, line, column), or the sentinel (empty, -1, -1) when there is no context, the
	/// file name is empty, or the line or column is negative.
	/// </summary>
	public static (string fileName, int line, int column) GetDebugParseContext(this FrameworkElement element)
	{
		if (InternalGetDebugParseContext(element) is { } context && context.FileName is { Length: > 0 } && context.Line >= 0 && context.Column >= 0)
		{
			var fileName = context.FileName;
			var line = context.Line;
			var column = context.Column;

			// Locations inside the framework's own ms-appx Uno.UI resources or any
			// mergedstyles.xaml file get the same sentinel as a missing context.
			if (fileName.StartsWith("ms-appx:///Uno.UI/", StringComparison.OrdinalIgnoreCase)
				|| fileName.EndsWith("mergedstyles.xaml", StringComparison.OrdinalIgnoreCase))
			{
				return (string.Empty, -1, -1);
			}

			if (fileName.StartsWith("file:///", StringComparison.OrdinalIgnoreCase))
			{
				fileName = fileName.Substring("file:///".Length);
			}

			return (fileName, line, column);
		}

		return (string.Empty, -1, -1);
	}
	
	/// <summary>
	/// Searches the tree for a resource with a particular key.
	/// </summary>
	/// <returns>The value associated with the key, or null if the key is not found.</returns>
	public static object? SearchTreeForResource(this FrameworkElement element, string resourceKey)
	{
		// Discards the source file half of the search result.
		var (value, _) = element.SearchTreeForResourceAndSourceFile(resourceKey);
		return value;
	}
	
	/// <summary>
	/// The first match wins; a non-string key matches when its ToString text equals resourceKey.
	/// For a match in the element tree, the reported file is the location of the element that owns
	/// the dictionary, not of the dictionary itself. (null, null) means nothing was found.
	/// </summary>
	public static (object? value, string? sourceFile) SearchTreeForResourceAndSourceFile(this FrameworkElement element,
		string resourceKey)
	{
		// Walks the element itself and then its logical parents, stopping at the first parent that
		// is not a FrameworkElement.
		foreach (var currentElement in element.IterateHierarchy())
		{
			foreach (var resourceDictionary in currentElement.Resources.IterateMergedDictionaries())
			{
				foreach (var kvp in resourceDictionary)
				{
					if (kvp.Key?.ToString() == resourceKey)
					{
						return (kvp.Value, currentElement.GetDebugParseContext().fileName);
					}
				}
			}
		}

		var application = Application.Current;
		if (application is not null)
		{
			foreach (var resourceDictionary in application.Resources.IterateMergedDictionaries())
			{
				// The indexer is tried first; a null result, which includes a resource whose value
				// is null, falls through to scanning entries by key text.
				var value = resourceDictionary[resourceKey];
				if (value is not null)
				{
					// we also want to provide the source location in case it can directly be inserted into the xaml source
					if (value.TryGetOriginalSourceLocation(out var sourceLocation))
					{
						return (value, sourceLocation);
					}
					// An application-level hit without a known location reports an empty string
					// rather than null.
					return (value, string.Empty);
				}
				
				foreach (var kvp in resourceDictionary)
				{
					if (kvp.Key?.ToString() == resourceKey)
					{
						// we also want to provide the source location in case it can directly be inserted into the xaml source
						if (kvp.Value.TryGetOriginalSourceLocation(out var sourceLocation))
						{
							return (kvp.Value, sourceLocation);
						}

						return (kvp.Value, string.Empty);
					}
				}
			}
		}

		return (null, null);
	}

	/// <summary>
	/// Yields the element first and then each logical Parent, ending at the first parent that is
	/// not a FrameworkElement.
	/// </summary>
	public static IEnumerable<FrameworkElement> IterateHierarchy(this FrameworkElement element)
	{
		yield return element;

		var currentElement = element;
		while (currentElement.Parent is FrameworkElement parent)
		{
			yield return parent;
			currentElement = parent;
		}
	}
	
	/// <summary>
	/// Excludes the element itself and stopAtElement; if stopAtElement is not an ancestor, this
	/// yields every FrameworkElement parent up to the top.
	/// </summary>
	public static IEnumerable<FrameworkElement> GetAncestors(this FrameworkElement element, FrameworkElement stopAtElement)
	{
		var currentElement = element;
		while (currentElement.Parent is FrameworkElement parent)
		{
			if (parent == stopAtElement)
			{
				break;
			}

			yield return parent;
			currentElement = parent;
		}
	}

	/// <summary>
	/// Starts at the parent, so the element itself is never returned even when it is a UserControl;
	/// returns null if no UserControl is found.
	/// </summary>
	public static FrameworkElement? GetFirstParentUserControl(this FrameworkElement element)
	{
		var parent = element.Parent as FrameworkElement;
		while (parent is not null)
		{
			if(parent is UserControl userControl)
			{
				return userControl;
			}

			parent = parent.Parent as FrameworkElement;
		}
		
		return null;
	}

	/// <summary>
	/// Panels and ItemsControls take a negative insertIndex as an append. Every other container
	/// holds a single child, so it accepts only an index of 0 or below, and only through
	/// AddChildToContainer, which fills an empty slot.
	/// </summary>
	public static bool InsertChildAtIndex(this DependencyObject element, DependencyObject newChild, int insertIndex)
	{
		if (element is Panel panel)
		{
			if (insertIndex >= 0)
			{
				panel.Children.Insert(insertIndex, newChild as UIElement);
			}
			else
			{
				// We are just sorting the child to the end of the children list
				panel.Children.Add(newChild as UIElement);
			}

			return true;
		}
		else if (element is ItemsControl)
		{
			if (insertIndex >= 0)
			{
				((ItemsControl)element).Items.Insert(insertIndex, newChild);
			}
			else
			{
				// We are just sorting the child to the end of the children list
				((ItemsControl)element).Items.Add(newChild);
			}

			return true;
		}
		else if (insertIndex <= 0 && element.AddChildToContainer(newChild))
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	public static int GetIndexInParent(this FrameworkElement element)
	{
		// A null Parent reaches GetChildIndex as a null receiver and yields -1; a parent that is
		// not a FrameworkElement makes this cast throw.
		var parent = (FrameworkElement)element.Parent!;
		return parent.GetChildIndex(element);
	}
	
	/// <summary>
	/// Panels and ItemsControls always accept the new child by appending it. Single-child kinds
	/// accept it only when their slot is empty, and a ContentControl also treats an empty string as
	/// empty. False means nothing was placed.
	/// </summary>
	public static bool AddChildToContainer(this DependencyObject element, DependencyObject newChild)
	{
		if (element is Panel panel)
		{
			panel.Children.Add(newChild as UIElement);
			return true;
		}
		else if (element is ItemsControl control)
		{
			control.Items.Add(newChild);
			return true;
		}
		else if (element is ContentControl contentControl && contentControl.Content is null or "")
		{
			contentControl.Content = newChild;
			return true;
		}
		else if (element is Border border && border.Child is null)
		{
			border.Child = newChild as UIElement;
			return true;
		}
		else if (element is ContentPresenter presenter && presenter.Content is null)
		{
			presenter.Content = newChild;
			return true;
		}
		else if(element is Viewbox viewBox && viewBox.Child is null)
		{
			viewBox.Child = newChild as UIElement;
			return true;
		}
		else if (element is UserControl userControl && userControl.Content is null)
		{
			userControl.Content = newChild as UIElement;
			return true;
		}

		return false;
	}

	/// <summary>
	/// Returns the position in a Panel or ItemsControl, 0 when the child is a single-child
	/// container's content, and -1 otherwise; a ContentControl whose content is not a
	/// FrameworkElement ends at -1.
	/// </summary>
	public static int GetChildIndex(this DependencyObject element, DependencyObject child)
	{
		if (element is Panel panel)
		{
			return panel.Children.IndexOf(child);
		}
		else if (element is ItemsControl control)
		{
			return control.Items.IndexOf(child);
		}
		else if (element is ContentControl contentControl && contentControl.Content is FrameworkElement content)
		{
			return content == child ? 0 : -1;
		}
		else if (element is Border border)
		{
			return border.Child == child ? 0 : -1;
		}
		else if (element is ContentPresenter presenter && presenter.Content is FrameworkElement presentContent)
		{
			return presentContent == child ? 0 : -1;
		}
		else if (element is Viewbox viewBox)
		{
			return viewBox.Child == child ? 0 : -1;
		}
		else if (element is UserControl userControl)
		{
			return userControl.Content == child ? 0 : -1;
		}

		return -1;
	}

	/// <summary>
	/// A Panel requires toRemove to be a UIElement for this cast. Single-child kinds clear their
	/// slot and return true without checking that toRemove is the current child.
	/// </summary>
	public static bool RemoveChildFromContainer(this DependencyObject element, DependencyObject toRemove)
	{
		if (element is Panel panel)
		{
			return panel.Children.Remove((UIElement)toRemove);
		}
		else if (element is ItemsControl control)
		{
			return control.Items.Remove(toRemove);
		}
		else if (element is Border border)
		{
			border.Child = null;
			return true;
		}
		else if (element is Viewbox viewBox)
		{
			viewBox.Child = null;
			return true;
		}
		else if (element is UserControl userControl)
		{
			userControl.Content = null;
			return true;
		}
		else if (element is ContentControl contentControl)
		{
			contentControl.Content = null;
			return true;
		}
		else if (element is ContentPresenter presenter)
		{
			presenter.Content = null;
			return true;
		}

		// We can't set a child, it's a one child type of container.
		// Return false and it will be deleted in the source code
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// Delegates to the string overload using the element's BaseUri text.
	/// </summary>
	public static bool BaseUriIndicatesEditable(this FrameworkElement element)
	{
		return BaseUriIndicatesEditable(element.BaseUri.OriginalString);
	}
	
	private static bool BaseUriIndicatesEditable(this string baseUri)
	{
		// the base uri is used by the XamlReader to create the element when the xaml markup uses x:Class. 
		// it sometimes contains a lower_snake_case version of the file name. 
		// In this case just return false anyway. For UserControls the x:Class is a better indicator.
		if (baseUri.Equals("ms-appx://local", StringComparison.OrdinalIgnoreCase)
		    || baseUri.Equals("ms-appx://local/", StringComparison.OrdinalIgnoreCase)
		    || baseUri.StartsWith("ms-appx:///Uno.", StringComparison.OrdinalIgnoreCase))
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// The comparisons are strict, so a point on an edge does not count; with bounds
	/// (10,20,100,50), the point (10,30) is outside and (50,30) is inside.
	/// </summary>
	public static bool IsHoveredByPointer(this FrameworkElement element, Point pointerPoint, FrameworkElement root)
	{
		var transformed = element.GetTransformedBounds(root);
		return transformed.X < pointerPoint.X
			&& transformed.Y < pointerPoint.Y
			&& transformed.X + transformed.Width > pointerPoint.X
			&& transformed.Y + transformed.Height > pointerPoint.Y;
	}

	public static string GetDisplayName(this FrameworkElement element)
	{
		// An unnamed element gives a leading space that Trim removes, so the result starts at the
		// bracket.
		return (element.Name + " [" + element.GetType().GetDisplayName() + "]").Trim();
	}

	/// <summary>
	/// Follows visual parents rather than logical ones, and the element itself counts as its own
	/// ancestor. The walk stops at a visual parent that is not a FrameworkElement, because the
	/// as-cast turns it into null.
	/// </summary>
	public static bool IsDescendantOf(this DependencyObject element, DependencyObject potentialAncestor)
	{
		var current = element;
		while (current is not null)
		{
			if (current == potentialAncestor)
			{
				return true;
			}
			current = VisualTreeHelper.GetParent(current) as FrameworkElement;
		}

		return false;
	}

	public static bool IsPreviewElement(this FrameworkElement element)
	{
		// Compares Tag with either preview marker string; a null Tag gives false.
		return (element.Tag?.Equals("HotDesignPreviewHost") ?? false) || (element.Tag?.Equals("HotDesignPreviewContent") ?? false);
	}

	/// <summary>
	/// Gets the real parent element taking manipulation layers into account
	/// </summary>
	public static FrameworkElement? GetLogicalParent(this FrameworkElement element)
	{
		// Skips every visual parent without a valid element identifier, and returns null when none
		// up the tree has one.
		var parent = VisualTreeHelper.GetParent(element) as FrameworkElement;
		while (parent is not null && parent.ToElementIdentifier() is not { IsValid: true })
		{
			parent = VisualTreeHelper.GetParent(parent) as FrameworkElement;
		}

		return parent;
	}

	/// <summary>
	/// Checks whether an element is a TemplateHost, and if so, redirects to the template root
	/// </summary>
	public static bool TryGetTemplateRoot(this FrameworkElement root, [NotNullWhen(true)] out FrameworkElement? templateElement)
	{
		// Assigns the out value and tests it in one expression; a template host whose presenter
		// has no root child also gives false.
		return (templateElement = root is ContentControl cc && cc.IsTemplateHost()
			? cc.GetContentPresenterRootChild()
			: null) != null;
	}

	/// <summary>
	/// Find the first children that can be selected regardless of where it is in the hierarchy
	/// </summary>
	public static IEnumerable<FrameworkElement> FindSelectableChildren(this FrameworkElement element, bool excludeCollapsed = false) =>
		element.FindSelectableChildrenCandidates(
			// only check the first Editable ContentControl in a UserControl
			(a, depth) => a is not UserControl userControl || !userControl.ToElementIdentifier().IsValid ||
							// except for the first user control found, so we can check the branch from the root UserControl to whatever we want to find
							depth == 0,
			c => !excludeCollapsed || c.Visibility is Visibility.Visible,
			0);

	/// <summary>
	/// Yields nothing when the element itself fails the predicate. A template host yields its
	/// template root first and the walk continues from that root.
	/// </summary>
	private static IEnumerable<FrameworkElement> FindSelectableChildrenCandidates(
		this FrameworkElement element,
		Func<FrameworkElement, int, bool> includeChildren,
		Func<FrameworkElement, bool> predicate,
		int currentDepth)
	{
		if (!predicate(element))
		{
			yield break;
		}

		if (element.TryGetTemplateRoot(out var templateRoot))
		{
			yield return templateRoot;
			element = templateRoot;
		}

		// The search always restarts at depth 0, so the includeChildren exception for depth 0
		// applies afresh inside each template root.
		foreach (var child in element.InternalFindChildren(includeChildren, predicate, 0))
		{
			if (
				// Break out the Template Boundary if this is a TemplateHost
				predicate(child) && child.TryGetTemplateRoot(out var childTemplateRoot))
			{
				// A child that is itself a template host is not yielded; its template root and
				// that root's descendants are yielded in its place.
				foreach (var candidate in child.FindSelectableChildrenCandidates(includeChildren, predicate, currentDepth + 1))
				{
					yield return candidate;
				}
			}
			else
			{
				yield return child;
			}
		}
	}

	/// <summary>
	/// Panels and ItemsControls yield each passing child and recurse into it when includeChildren
	/// allows, then end the sequence. Chains of single-child containers are followed iteratively by
	/// the loop, yielding each link.
	/// </summary>
	private static IEnumerable<FrameworkElement> InternalFindChildren(this FrameworkElement element,
		Func<FrameworkElement, int, bool> includeChildren,
		Func<FrameworkElement, bool> predicate,
		int currentDepth)
	{
		while (true)
		{
			var childDepth = currentDepth + 1;
			// A failing predicate stops the whole branch, including all descendants.
			if (!predicate(element))
			{
				yield break;
			}

			if (element is Panel panel)
			{
				foreach (var child in panel.Children)
				{
					if (child is FrameworkElement fe && predicate(fe))
					{
						yield return fe;
						if (includeChildren(fe, childDepth))
						{
							foreach (var c in fe.InternalFindChildren(includeChildren, predicate,
								         childDepth))
							{
								yield return c;
							}
						}
					}
				}

				yield break;
			}

			if (element is ItemsControl items)
			{
				foreach (var child in items.Items)
				{
					if (child is FrameworkElement fe && predicate(fe))
					{
						yield return fe;
						if (includeChildren(fe, childDepth))
						{
							foreach (var c in fe.InternalFindChildren(includeChildren, predicate,
								         childDepth))
							{
								yield return c;
							}
						}
					}
				}

				yield break;
			}

			// For single-child containers, includeChildren is checked against the container
			// itself; for Panels and ItemsControls it is checked per child.
			if (!includeChildren(element, currentDepth))
			{
				yield break;
			}

			var currentElement = element;

			// The order matters: the first matching kind supplies the next link in the chain.
			if (element is UserControl userControl && userControl.Content is FrameworkElement userControlContentChild)
			{
				currentElement = userControlContentChild;
			}
			else if (element is ContentControl contentControl && contentControl.Content is FrameworkElement contentControlChild)
			{
				currentElement = contentControlChild;
			}
			else if (element is Border border && border.Child is FrameworkElement borderChild)
			{
				currentElement = borderChild;
			}
			else if (element is ContentPresenter { Content: FrameworkElement contentPresenterChild } contentPresenter)
			{
				currentElement = contentPresenterChild;
			}
			else if (element is Viewbox { Child: FrameworkElement viewBoxChild } viewbox)
			{
				currentElement = viewBoxChild;
			}
			// Defaults to the style if it has one
			else if (element.GetContentControl() is FrameworkElement contentControlScope)
			{
				currentElement = contentControlScope;
			}
			// Unknown control, dig a bit in case there are decorators
			else if (VisualTreeHelper.GetChildrenCount(element) is { } childCount and > 0)
			{
				for (var i = 0; i < childCount; i++)
				{
					var child = VisualTreeHelper.GetChild(element, i);
					if (child is FrameworkElement fe && predicate(fe))
					{
						yield return fe;
						if (includeChildren(fe, childDepth))
						{
							foreach (var c in fe.InternalFindChildren(includeChildren, predicate,
								         childDepth))
							{
								yield return c;
							}
						}
					}
				}
			}

			// Ends when no single child was found or that child fails the predicate.
			if (currentElement == element || !predicate(currentElement))
			{
				yield break;
			}

			// For a Border holding a Grid: the first pass yields the Grid, and the second pass
			// treats the Grid as a Panel, yields its children and ends.
			element = currentElement;
			yield return element;
			// Keeps the depth passed to includeChildren in step with how far down the chain the
			// walk is.
			currentDepth++;
		}
	}

	/// <summary>
	/// Only the nearest ContentControl ancestor is tested; if it is not a template host, the result
	/// is false even when a farther ancestor is.
	/// </summary>
	public static bool IsInsideValidTemplateHost(this FrameworkElement fe)
		=> fe.FindFirstAncestor<ContentControl>() is { } contentControl && contentControl.IsTemplateHost();

	/// <summary>
	/// If found, get the content control that hosts this element, only if it is a valid template host
	/// </summary>
	public static ContentControl? GetTemplateHost(this FrameworkElement fe)
		=> fe.FindFirstAncestor<ContentControl>() is {} contentControl && contentControl.IsTemplateHost() ? contentControl : null;

	/// <summary>
	/// Determines if an element is a custom user control and can be updated by hot design, 
	/// if it defines an element identifier and as such is the root element in a xaml file that can be edited.
	/// </summary>
	public static bool IsEditableUserControl(this FrameworkElement element)
	{
		return element is UserControl && element.ToElementIdentifier() is { IsValid: true };
	}

	public static bool IsSelectableElement(this FrameworkElement element)
	{
		// Any element with a logical parent counts, so only parentless roots are excluded.
		return element.Parent is not null;
	}

	public static bool TryGetImplicitStyle(this FrameworkElement element,
		[NotNullWhen(true)] out Style? implicitStyle)
	{
		// Without a default style key there is no implicit style to resolve.
		if (GetDefaultStyleKey(element) is not { } key)
		{
			implicitStyle = null;
			return false;
		}

		// Resolution goes through the imported reflection helper; a null result makes the method
		// return false.
		implicitStyle = FrameworkElementResolveImplicitStyle(element);
		return implicitStyle != null;
	}

	public static bool TryGetDefaultStyle(this FrameworkElement element,
		[NotNullWhen(true)]out Style? defaultStyle)
	{
		if (GetDefaultStyleKey(element) is not { } key)
		{
			defaultStyle = null;
			return false;
		}

		// Looks up the default style registered for the element's default style key.
		defaultStyle = GetDefaultStyleForType(key);
		return defaultStyle != null;
	}

	/// <summary>
	/// Returns the raw file, line and column read by the three imported accessors without
	/// validation; GetDebugParseContext filters the values afterwards.
	/// </summary>
	private static (string FileName, int Line, int Column)? InternalGetDebugParseContext(this FrameworkElement element)
	{
		
		if (DebugParseContextPropertyFunc(element) is { } debugParseContext)
		{
			var debugParseInfo = (
				LocalFileUriPropertyFunc(debugParseContext),
				LineNumberPropertyFunc(debugParseContext),
				LinePositionPropertyFunc(debugParseContext));

			return debugParseInfo;
		}

		return null;
	}
	
	private static async Task<RenderTargetBitmap> RenderTargetBitmap(this FrameworkElement element, double? maxDimension, bool forceArrange = false)
	{
		// Layout is forced when the element is not loaded, has an empty DesiredSize, or
		// forceArrange is set. Measuring with infinite space gives its natural size, the element
		// is arranged at that size at the origin, and the parent is invalidated so its own layout
		// runs again.
		if (!element.IsLoaded || element.DesiredSize.IsEmpty || forceArrange)
		{
			// Force a layout pass so the bitmap does not end up with a 0 size
			element.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			// arrange
			element.Arrange(new Rect(0, 0, element.DesiredSize.Width,
				element.DesiredSize.Height));
			// also invalidate the parent if there is one
			(VisualTreeHelper.GetParent(element) as UIElement)?.InvalidateArrange();
		}

		var bitmap = new RenderTargetBitmap();
		var size = new Size(element.ActualWidth, element.ActualHeight);

		// resize the image if needed
		if (maxDimension is { } maxD)
		{
			// Worked example: for a 200x100 element and maxD of 50, the ratios are 0.25 and 0.5,
			// the scale is 0.25, and the result is 50x25. The Min with 1 keeps a 20x10 element at
			// its own size.
			var widthRatio = maxD / size.Width;
			var heightRatio = maxD / size.Height;
			var scaleRatio = Math.Min(1, Math.Min(widthRatio, heightRatio));
			size = new Size(size.Width * scaleRatio, size.Height * scaleRatio);
		}
		// The casts truncate, so a width of 33.7 renders as 33 pixels.
		await bitmap.RenderAsync(element, (int)size.Width, (int)size.Height);
		return bitmap;
	}
	
	/// <summary>
	/// Creates a bitmap image from a frameworkelement
	/// </summary>
	public static async Task<BitmapImage> GenerateBitmapAsync(this FrameworkElement element, double maxDimension = 50, bool forceArrange = false)
	{
		// Uses a default maximum dimension of 50 before the bitmap is PNG-encoded.
		var renderTargetBitmap = await element.RenderTargetBitmap(maxDimension, forceArrange);
		return await BitmapHelper.EncodeAsPngImage(renderTargetBitmap);
	}
	
	/// <summary>
	/// creates an image with the given maxDimension (if not null) layout.
	/// </summary>
	/// <returns>bytes, width, height</returns>
	public static async Task<(byte[] bytes, int width, int height)> GenerateBitmapBytesAsync(this FrameworkElement element, double? maxDimension, bool compress = false)
	{
		var renderTargetBitmap = await element.RenderTargetBitmap(maxDimension);
		// These are the raw pixels from GetPixelsAsync; when compress is set they are gzipped, and
		// the width and height come from the rendered bitmap.
		var bytes = (await renderTargetBitmap.GetPixelsAsync()).ToArray();
		if (compress)
		{
			bytes = GzipHelper.CompressWithGzip(bytes);
		}
		return (bytes, renderTargetBitmap.PixelWidth, renderTargetBitmap.PixelHeight);
	}

	/// <summary>
	/// Generates a bitmap image of the current control, encoded as PNG.
	/// </summary>
	public static async Task<byte[]> GeneratePngEncodedImageAsync(this FrameworkElement element)
	{
		// Null means no scaling, so the element is rendered at its actual size.
		var renderTargetBitmap = await element.RenderTargetBitmap(null);
		return await BitmapHelper.EncodeAsPngAsync(renderTargetBitmap);
	}
	
	public static async Task<byte[]> GenerateJpegEncodedImageAsync(this FrameworkElement element)
	{
		var renderTargetBitmap = await element.RenderTargetBitmap(null);
		return await BitmapHelper.EncodeAsJpegAsync(renderTargetBitmap);
	}
	
	public static async Task<(ImageSource? thumbnailSource, byte[] bytes, int width, int height)> GenerateThumbnailAsync(this FrameworkElement element, double maxDimension)
	{
		var bytes = await element.GenerateBitmapBytesAsync(maxDimension, true);
		// An empty pixel buffer returns a null source with zero dimensions instead of trying to
		// load it.
		if (bytes.bytes.Length == 0)
		{
			return (null, [], 0, 0);
		}
		// The bytes were gzipped because compress was passed as true, and the returned bytes stay
		// compressed.
		var thumbnail = await BitmapHelper.LoadFromBytesAsync(bytes.bytes, bytes.width, bytes.height, true);
		
		return (thumbnail, bytes.bytes, bytes.width, bytes.height);
	}
}
