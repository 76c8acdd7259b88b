// The Toolbox tool window: lists the toolbox items; an item is dragged onto the canvas (the designer reads the dragged ToolboxItem).
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Toolbox;

[TemplatePart(Name = "ControlsItemsRepeater", Type = typeof(ItemsRepeater))]
[TemplatePart(Name = "TemplatesItemsRepeater", Type = typeof(ItemsRepeater))]
internal sealed class ToolboxView : BaseToolWindowControl
{
	public ToolboxView()
	{
		DefaultStyleKey = typeof(ToolboxView);
		// Subscribing in the constructor defers creating the view model until IsExternalWindow and
		// IsHostedTool are read at load time.
		Loaded += ViewLoaded;
	}

	private void ViewLoaded(object sender, RoutedEventArgs e)
	{
		// Unsubscribing first means a second Loaded, such as after the control is re-added to the
		// tree, does not replace the view model and drop its items and search.
		Loaded -= ViewLoaded;
		DataContext = new ToolboxViewModel(IsExternalWindow, IsHostedTool);
	}

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();
		foreach (var part in new[] { "ControlsItemsRepeater", "TemplatesItemsRepeater" })
		{
			if (GetTemplateChild(part) is ItemsRepeater repeater)
			{
				// ElementPrepared also fires for recycled elements, and CanDrag stays true once
				// set, so the check keeps each element to one DragStarting handler.
				repeater.ElementPrepared += (_, args) =>
				{
					if (!args.Element.CanDrag)
					{
						args.Element.CanDrag = true;
						args.Element.DragStarting += OnItemDragStarting;
					}
				};
			}
		}
	}

	private static void OnItemDragStarting(UIElement sender, DragStartingEventArgs args)
	{
		// The DataContext is read when the drag starts rather than when the element is prepared,
		// so a recycled element drags the item it shows now.
		if (sender is FrameworkElement { DataContext: ToolboxItem item })
		{
			args.Data.SetText(item.ToDragArgsData());
		}
	}
}
