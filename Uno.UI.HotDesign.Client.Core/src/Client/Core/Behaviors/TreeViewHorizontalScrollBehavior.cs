/*
 * Turns on automatic horizontal scrolling for a TreeView by changing the first ScrollViewer found
 * among its descendants. The change is applied once the tree has loaded. If no ScrollViewer exists
 * yet, a Visibility callback retries each time the tree becomes visible, and it is removed after a
 * success or on detaching. The stored callback token is the only state kept between calls.
 */
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.CommunityToolkit;
using Uno.UI.HotDesign.Xaml.Interactivity;

namespace Uno.UI.HotDesign.Client.Core.Behaviors;

internal class TreeViewHorizontalScrollBehavior : Behavior<TreeView>
{
	/// <summary>
	/// Zero means no Visibility callback is registered, so UnregisterVisibilityCallback can be
	/// called any number of times.
	/// </summary>
	private long _visibilityCallbackToken;

	protected override void OnAttached()
	{
		base.OnAttached();

		var treeView = AssociatedObject;
		if (treeView is not null)
		{
			if (treeView.IsLoaded)
			{
				ApplyHorizontalScrollingOrListenForVisibility(treeView);
			}
			else
			{
				treeView.Loaded += OnTreeViewLoaded;
			}
		}
	}

	protected override void OnDetaching()
	{
		var treeView = AssociatedObject;
		if (treeView is not null)
		{
			treeView.Loaded -= OnTreeViewLoaded;
			UnregisterVisibilityCallback(treeView);
		}
		base.OnDetaching();
	}

	private void OnTreeViewLoaded(object sender, RoutedEventArgs e)
	{
		if (sender is TreeView treeView)
		{
			// The handler unsubscribes on the first load, so the scrolling setup runs only once
			// per attach.
			treeView.Loaded -= OnTreeViewLoaded;
			ApplyHorizontalScrollingOrListenForVisibility(treeView);
		}
	}

	private void ApplyHorizontalScrollingOrListenForVisibility(TreeView treeView)
	{
		if (!ApplyHorizontalScrolling(treeView))
		{
			_visibilityCallbackToken = treeView.RegisterPropertyChangedCallback(
				UIElement.VisibilityProperty,
				OnVisibilityChanged);
		}
	}

	private void OnVisibilityChanged(DependencyObject sender, DependencyProperty dp)
	{
		if (sender is TreeView treeView
			&& treeView.Visibility == Visibility.Visible
			&& ApplyHorizontalScrolling(treeView))
		{
			UnregisterVisibilityCallback(treeView);
		}
	}

	private void UnregisterVisibilityCallback(TreeView treeView)
	{
		if (_visibilityCallbackToken != 0)
		{
			treeView.UnregisterPropertyChangedCallback(
				UIElement.VisibilityProperty,
				_visibilityCallbackToken);
			_visibilityCallbackToken = 0;
		}
	}

	private static bool ApplyHorizontalScrolling(TreeView treeView)
	{
		// Only the first ScrollViewer the descendant search yields is changed; any others are left
		// as they are.
		var scrollViewer = treeView.FindDescendants().OfType<ScrollViewer>().FirstOrDefault();
		if (scrollViewer is not null)
		{
			scrollViewer.HorizontalScrollMode = ScrollMode.Auto;
			scrollViewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
			return true;
		}
		return false;
	}
}
