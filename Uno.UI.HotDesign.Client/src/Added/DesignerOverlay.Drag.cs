// The part of DesignerOverlay its OnApplyTemplate and right-tap handler call and no file holds: canvas drag start, drag over (placement under the pointer), double tap and the element context menu.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Uno.UI.HotDesign.Client.Placement;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls;

internal partial class DesignerOverlay
{
	// A drag started on the canvas moves the pressed element; its current place is the original placement.
	private void OverlayDragStarting(UIElement sender, DragStartingEventArgs args)
	{
		if (ViewModel?.MouseState.PressedElement is not { } element || ShouldCancelCanvasDrag(element) || element.Parent is not FrameworkElement parent)
		{
			args.Cancel = true;
			return;
		}

		var position = args.GetPosition(RootElement);
		ViewModel.PreviewElement = element;
		var offset = GetDragElementPointerOffset(position);
		var original = PlacementManager.GetPlacementAtPosition(parent, position, offset, ViewModel.DragState.PointerMovement, RootElement);
		ViewModel.DragState = ViewModel.DragState with { Origin = DragOrigin.Canvas, IsDragging = true, PointerOffset = offset, OriginalPlacement = original, CurrentPlacement = original };
		args.AllowedOperations = DataPackageOperation.Move;
		_isSelectionFrozen = true;
	}

	// Follows the pointer: the container and place the element would be dropped at.
	private async void OverlayDragOver(object sender, DragEventArgs e)
	{
		if (ViewModel == null)
		{
			return;
		}

		e.AcceptedOperation = ViewModel.DragState.Origin == DragOrigin.Canvas ? DataPackageOperation.Move : DataPackageOperation.Copy;
		var position = e.GetPosition(this);
		if (ViewModel.DragState.Origin != DragOrigin.Canvas)
		{
			_dragItem ??= await e.ToDesignItem();
		}

		var placement = GetPlacementAtPosition(position, null);
		ViewModel.TargetElement = placement?.Container;
		ViewModel.DragState = ViewModel.DragState with { CurrentPlacement = placement };
	}

	// Double tap opens a user control for editing; on empty canvas it returns to the parent scope.
	private async void OverlayDoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
	{
		if (ViewModel == null)
		{
			return;
		}

		var element = await PointExtensions.GetElementAtPointAsync(e.GetPosition(RootElement), ViewModel.HierarchyLogic, RootElement, SelectedElements);
		if (element is null)
		{
			TryNavigateToParentScope();
		}
		else if (element is UserControl && element.ToElementIdentifier() is { IsValid: true } id)
		{
			ViewModel.Broker.SendMessage(new EditUserControlMessage(id));
		}
	}

	private void OpenFlyoutFor(FrameworkElement element, Point hit, PropertyName? templateProperty, PropertyName? styleProperty, PropertyName? itemTemplateProperty, int templateIndex, bool isEditableStyle)
	{
		var flyout = new MenuFlyout { MenuFlyoutPresenterStyle = MenuFlyoutPresenterStyle };
		void Add(string text, Action action)
		{
			var item = new MenuFlyoutItem { Text = text, Style = MenuFlyoutItemStyle };
			item.Click += (_, _) => action();
			flyout.Items.Add(item);
		}

		Add("Select", () => SelectElement(element, true));
		if (element.Parent is FrameworkElement parent && parent != RootElement)
		{
			Add("Select parent", () => SelectElement(parent, true));
		}
		var id = element.ToElementIdentifier();
		foreach (var property in new[] { templateProperty ?? itemTemplateProperty, isEditableStyle ? styleProperty : null }.Distinct())
		{
			if (property is not null)
			{
				Add($"Edit {property.Name}", () => ViewModel?.Broker.SendMessage(new EditTemplateMessage(new ElementIdentifierWithPath(id, [new ElementSelectionPath(id, property, templateIndex < 0 ? null : templateIndex)]))));
			}
		}
		if (id.IsEditable)
		{
			Add("Delete", () => ViewModel?.Broker.SendMessage(new DeleteElementMessage(new ElementIdentifierWithPath(id))));
		}
		ShowFlyout(flyout, element, hit);
	}
}

internal sealed partial class DesignerOverlayViewModel
{
	/// <summary>A preview that has no size yet gets placeholder dimensions so it can be seen while dragged.</summary>
	public void UpdatePreviewElementSizeIfNeeded()
	{
		if (PreviewElement is { } preview)
		{
			EnsureDimensions(preview);
		}
	}
}
