/*
 * Tracks which hierarchy node a shared menu flyout was opened for. On opening, it remembers the
 * current AssociatedNode and sets that node's IsFlyoutOpen. On closing, it clears the flag on that
 * same remembered node, even if AssociatedNode has changed in the meantime. It resets
 * AssociatedNode only when it still points at that node. Two style dependency properties carry the
 * styles for items and sub-items.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Hierarchy;

namespace Uno.UI.HotDesign.Hierarchy;

public class ElementsMenuFlyout : MenuFlyout
{
	private NodeViewModel? _nodeWhenOpened;
	public ElementsMenuFlyout()
	{
		Opened += OnOpened;
		Closed += OnClosed;
	}

	private void OnOpened(object? sender, object e)
	{
		_nodeWhenOpened = AssociatedNode;
		if (_nodeWhenOpened is { } node && !node.IsFlyoutOpen)
		{
			node.IsFlyoutOpen = true;
		}
	}

	private void OnClosed(object? sender, object e)
	{
		if (_nodeWhenOpened is { } nodeWhenOpened)
		{
			nodeWhenOpened.IsFlyoutOpen = false;

			// A node assigned while the flyout was open is kept, so the next opening uses it.
			if (AssociatedNode == nodeWhenOpened)
			{
				AssociatedNode = null;
			}

			_nodeWhenOpened = null;
		}
	}

	internal NodeViewModel? AssociatedNode { get; set; }

	public Style? ItemStyle
	{
		get => GetValue(ItemStyleProperty) as Style;
		set => SetValue(ItemStyleProperty, value);
	}

	public Style? SubItemStyle
	{
		get => GetValue(SubItemStyleProperty) as Style;
		set => SetValue(SubItemStyleProperty, value);
	}

	public static readonly DependencyProperty ItemStyleProperty = DependencyProperty.Register(
		nameof(ItemStyle),
		typeof(Style),
		typeof(ElementsMenuFlyout),
		new PropertyMetadata(null)
	);

	public static readonly DependencyProperty SubItemStyleProperty = DependencyProperty.Register(
		nameof(SubItemStyle),
		typeof(Style),
		typeof(ElementsMenuFlyout),
		new PropertyMetadata(null));
}
