/*
 * Turns pointer, tap and drag events on the template's canvas part into element selection, context
 * menus and XAML edit messages for a design surface. A press records mouse state and starts a
 * movement detector. Moves track the element and item-template element under the cursor, and once
 * a pressed element is known and movement passes a device-specific threshold they start a canvas
 * drag. A release selects the pressed element. Drag enter builds a preview element from a dragged
 * toolbox item, and a drop either moves the previewed element through an application change or
 * sends add or apply-template messages, then resets the overlay. Most state lives in the view
 * model read from DataContext, and most handlers return early without it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.UI.Input.Preview.Injection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Placement;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.Controls;

[TemplatePart(Name = Parts.OverlayBackground, Type = typeof(Canvas))]
internal partial class DesignerOverlay : ContentControl
{
	/// <summary>
	/// Re-read from DataContext on every access, so it is null whenever DataContext is not a
	/// DesignerOverlayViewModel.
	/// </summary>
	private DesignerOverlayViewModel? ViewModel => DataContext as DesignerOverlayViewModel;

	/// <summary>
	/// Set only in OnApplyTemplate; OverlayBackground suppresses nullability, so it must not be
	/// used before the template is applied.
	/// </summary>
	private Canvas? _overlayBackground;
	/// <summary>
	/// Cleared whenever the preview element is discarded or a drag UI override is reset.
	/// </summary>
	private BitmapImage? _uIOverrideImage;
	/// <summary>
	/// Kept in sync by the flyout Opened and Closed handlers; while true, pointer exit leaves
	/// TemplateElementUnderCursor in place.
	/// </summary>
	private bool _isContextMenuOpen;
	/// <summary>
	/// While true, SelectElement ignores requests; ResetOverlayUI and drag leave set it back to
	/// false.
	/// </summary>
	private bool _isSelectionFrozen;
	/// <summary>
	/// Fallback item for ToolBoxDragCompleted when the drop's data yields no toolbox item; cleared
	/// after each toolbox drop.
	/// </summary>
	private ToolboxItem? _dragItem;

	private Canvas OverlayBackground => _overlayBackground!;

	public Style? MenuFlyoutPresenterStyle
	{
		get => (Style)GetValue(MenuFlyoutPresenterStyleProperty);
		set => SetValue(MenuFlyoutPresenterStyleProperty, value);
	}

	public Style? MenuFlyoutItemStyle
	{
		get => (Style)GetValue(MenuFlyoutItemStyleProperty);
		set => SetValue(MenuFlyoutItemStyleProperty, value);
	}

	public Style? MenuFlyoutSubItemStyle
	{
		get => (Style)GetValue(MenuFlyoutSubItemStyleProperty);
		set => SetValue(MenuFlyoutSubItemStyleProperty, value);
	}

	// Dependency Properties
	public static readonly DependencyProperty MenuFlyoutPresenterStyleProperty =
		DependencyProperty.Register(nameof(MenuFlyoutPresenterStyle), typeof(Style), typeof(DesignerOverlay), new PropertyMetadata(null));

	public static readonly DependencyProperty MenuFlyoutItemStyleProperty =
		DependencyProperty.Register(nameof(MenuFlyoutItemStyle), typeof(Style), typeof(DesignerOverlay), new PropertyMetadata(null));

	public static readonly DependencyProperty MenuFlyoutSubItemStyleProperty =
		DependencyProperty.Register(nameof(MenuFlyoutSubItemStyle), typeof(Style), typeof(DesignerOverlay), new PropertyMetadata(null));

	/// <summary>
	/// Builds a new list from the current selection on each access; empty without a view model. It
	/// is passed to the hit-testing calls below.
	/// </summary>
	private IReadOnlyList<FrameworkElement> SelectedElements
		=> ViewModel is { } vm
			? [.. vm.AppInfoProvider.CurrentSelection.Select(x => x.Element)]
			: [];

	/// <summary>
	/// Falls back to the overlay itself, so position queries still have a reference element when
	/// the view model has no root.
	/// </summary>
	private FrameworkElement RootElement => ViewModel?.RootElement ?? this;

	public DesignerOverlay()
	{
		DefaultStyleKey = typeof(DesignerOverlay);
	}

	protected override void OnApplyTemplate()
	{
		// The 'as' cast means a part of the wrong type is treated like a missing one and also
		// throws.
		_overlayBackground = GetTemplateChild(Parts.OverlayBackground) as Canvas;

		if (_overlayBackground is null)
		{
			throw new InvalidOperationException($"{nameof(DesignerOverlay)} template is missing required parts.");
		}

		OverlayBackground.PointerPressed += OverlayPointerPressed;
		OverlayBackground.PointerMoved += OverlayPointerMoved;
		OverlayBackground.PointerReleased += OverlayPointerReleased;
		OverlayBackground.PointerExited += OverlayPointerExited;
		OverlayBackground.RightTapped += OverlayRightTapped;
		OverlayBackground.DoubleTapped += OverlayDoubleTapped;
		OverlayBackground.DragEnter += OverlayDragEnter;
		OverlayBackground.DragStarting += OverlayDragStarting;
		OverlayBackground.DragOver += OverlayDragOver;
		OverlayBackground.Drop += OverlayDropped;
		OverlayBackground.DragLeave += OverlayDragLeave;
	}

	/// <summary>
	/// Asks the broker to close the current editor; does nothing without a view model.
	/// </summary>
	private void TryNavigateToParentScope()
	{
		if (ViewModel == null)
		{
			return;
		}

		ViewModel.Broker.SendMessage(new CloseCurrentEditorMessage());
	}

	/// <summary>
	/// Hit-tests in root coordinates, then takes the tap position relative to the hit element for
	/// flyout placement. Template details are looked up from the same root-relative point. Holding
	/// both the shortcut key and Shift opens the flyout with an editable style. Mouse and drag
	/// state are reset afterwards.
	/// </summary>
	private async void OverlayRightTapped(object sender, RightTappedRoutedEventArgs e)
	{
		if (ViewModel == null)
		{
			return;
		}

		var position = e.GetPosition(RootElement);
		var element = await PointExtensions.GetElementAtPointAsync(position, ViewModel.HierarchyLogic, RootElement, SelectedElements);

		if (element == null)
		{
			return;
		}

		// Element-relative point, the form ShowFlyout passes to MenuFlyout.ShowAt.
		var hit = e.GetPosition(element);
		PointExtensions.TryGetTemplateAtPoint(element, RootElement, position, ViewModel.ObjectDescriptor, out var templateIndex, out var templateProperty, out var styleProperty, out var itemTemplateProperty, out _);
		var isEditableStyle = VirtualKeyHelper.IsShortcutKeyDown() && VirtualKeyHelper.IsShiftKeyDown();
		OpenFlyoutFor(element, hit, templateProperty, styleProperty, itemTemplateProperty, templateIndex, isEditableStyle);

		ViewModel.ResetMouseAndDragState();
	}

	/// <summary>
	/// Middle-button presses are ignored. PressedElement is not resolved here; the move or release
	/// handler resolves it later.
	/// </summary>
	void OverlayPointerPressed(object sender, PointerRoutedEventArgs e)
	{
		if (ViewModel == null)
		{
			return;
		}
		var props = e.GetCurrentPoint(sender as UIElement).Properties;
		if (props.IsMiddleButtonPressed)
		{
			//ignore middle button presses
			return;
		}

		ViewModel.MouseState = ViewModel.MouseState with { IsPressed = true };

		// Reset the pointer movement detector when pressed
		ViewModel.DragState = ViewModel.DragState with { PointerMovement = new PointerMovement().UpdatePosition(e.GetCurrentPoint(this).Position) };
	}

	private async void OverlayPointerMoved(object sender, PointerRoutedEventArgs e)
	{
		// Reentrancy guard for this async handler: a move that arrives while an earlier one is
		// still awaiting is dropped. The finally block clears the flag even on early returns and
		// exceptions.
		if (ViewModel == null || ViewModel.MouseState.IsProcessingMove)
		{
			return;
		}
		ViewModel.MouseState = ViewModel.MouseState with { IsProcessingMove = true };
		Windows.Foundation.Point currentPoint = new();
		try
		{
			currentPoint = e.GetCurrentPoint(RootElement).Position;
			var element = await PointExtensions.GetElementAtPointAsync(currentPoint, ViewModel.HierarchyLogic, RootElement);
			if (element != null)
			{
				ViewModel.ElementUnderCursor = element;

				// The item-template element is only resolved when the hit element is an
				// ItemsControl; any other hit clears it.
				if (element is ItemsControl &&
					PointExtensions.TryGetTemplateAtPoint(element, RootElement, currentPoint, ViewModel.ObjectDescriptor, out _, out _, out _, out _, out var templateElement) &&
					templateElement is { } templateElementUnderCursor)
				{
					ViewModel.TemplateElementUnderCursor = templateElementUnderCursor;
				}
				else
				{
					ViewModel.TemplateElementUnderCursor = null;
				}
			}
			else
			{
				ViewModel.ElementUnderCursor = null;
				ViewModel.TemplateElementUnderCursor = null;
			}

			// Taken relative to the canvas because the drag is started on the canvas.
			var overlayPosition = e.GetCurrentPoint(OverlayBackground);

			// The movement detector is fed overlay-relative positions, the same coordinates the
			// press handler seeded it with.
			ViewModel.DragState = ViewModel.DragState with
			{
				PointerMovement = ViewModel.DragState.PointerMovement.UpdatePosition(e.GetCurrentPoint(this).Position)
			};

			// Detect IsPointerMoved in Pressed
			if (ViewModel.MouseState.IsPressed)
			{
				// The pressed element is resolved once, on the first move after a press, and
				// reused by later moves and by the release handler.
				if (ViewModel.MouseState.PressedElement is null)
				{
					var pressedElement = await PointExtensions.GetElementAtPointAsync(currentPoint, ViewModel.HierarchyLogic, RootElement, SelectedElements);
					if (pressedElement == null)
					{
						this.Log().LogWarning("Mouse move event raised outside of any selectable elements");
						return;
					}

					ViewModel.MouseState = ViewModel.MouseState with { PressedElement = pressedElement };
				}

				// Check it is pressed, otherwise the selection canvas drag starts
				// before the position is updated
				if (ViewModel.MouseState.PressedElement is not null)
				{
					// Moves below the threshold for this device type keep waiting, so a small
					// jitter during a click does not start a drag.
					if (!ViewModel.DragState.PointerMovement.IsValidMovement(e.Pointer.PointerDeviceType))
					{
						return;
					}

					// Any toolbox preview and override image are discarded before a canvas drag
					// starts.
					ViewModel.PreviewElement = null;
					_uIOverrideImage = null;
					await OverlayBackground.StartDragAsync(overlayPosition);
				}
			}
		}
		catch (Exception err)
		{
			// Exceptions are logged at information level and not rethrown.
			this.Log().LogInformation("Error in pointer moved handler {error}", err.Message);
		}
		finally
		{
			ViewModel.MouseState = ViewModel.MouseState with { IsProcessingMove = false };
		}
	}

	private async void OverlayPointerReleased(object sender, PointerRoutedEventArgs e)
	{
		if (ViewModel == null)
		{
			return;
		}

		// Normally resolved during moves; a press followed by a release with no move reaches the
		// fallback below.
		var element = ViewModel.MouseState.PressedElement;

		// This should never happen, but in case because PressedElement is nullable
		if (element is null)
		{
			// With Alt held, the current selection and an add-to-selection flag go to the hit
			// test; otherwise an empty list is passed.
			var addToSelection = e.IsAltPressed();
			element = await PointExtensions.GetElementAtPointAsync(e.GetCurrentPoint(RootElement).Position, ViewModel.HierarchyLogic, RootElement, addToSelection ? SelectedElements : [], addToSelection);

			if (element == null)
			{
				this.Log().LogWarning("Mouse released event raised outside of any selectable elements");
				return;
			}

			ViewModel.MouseState = ViewModel.MouseState with { PressedElement = element };
		}

		// Holding the shortcut key adds to the selection; without it the selection is replaced.
		SelectElement(element, !e.KeyModifiers.HasFlag(VirtualKeyHelper.ShortcutKey));

		ViewModel.ResetMouseAndDragState();
	}

	/// <summary>
	/// Clears the element under the cursor, but keeps the template element while a context menu is
	/// open.
	/// </summary>
	private void OverlayPointerExited(object sender, PointerRoutedEventArgs e)
	{
		if (ViewModel != null)
		{
			ViewModel.ElementUnderCursor = null;
			if (!_isContextMenuOpen)
			{
				ViewModel.TemplateElementUnderCursor = null;
			}
		}
	}

	/// <summary>
	/// True when the element has no identifier or is not editable (the property pattern also
	/// matches null), or when its parent is a ContentPresenter.
	/// </summary>
	private static bool ShouldCancelCanvasDrag(FrameworkElement element)
	{
		var identifier = element.ToElementIdentifier();
		return identifier is not { IsEditable: true } ||
			   element.Parent is ContentPresenter;
	}

	private DateTimeOffset _lastResizeChanged = DateTimeOffset.MinValue;
	private void OnSizeChanged(object sender, SizeChangedEventArgs args)
	{
		// Resets only when the previous size change is more than one second old and width or
		// height changed by more than 0.5. The timestamp is updated on every call, so a burst of
		// events resets at most once: events at 0s, 0.3s and 1.5s reset at 0s and 1.5s, but not at
		// 0.3s.
		if (_lastResizeChanged < DateTimeOffset.Now.AddSeconds(-1) && (Math.Abs(args.PreviousSize.Width - args.NewSize.Width) > .5 || Math.Abs(args.PreviousSize.Height - args.NewSize.Height) > .5))
		{
			ResetOverlayUI();
		}
		_lastResizeChanged = DateTimeOffset.Now;
	}

	public void Hide() => ResetOverlayUI();

	/// <summary>
	/// Unfreezes selection and clears view-model state; Hide is an alias.
	/// </summary>
	public void ResetOverlayUI()
	{
		_isSelectionFrozen = false;
		ViewModel?.Reset();
	}

	/// <summary>
	/// The Opened and Closed handlers keep _isContextMenuOpen in step with the flyout.
	/// </summary>
	private void ShowFlyout(MenuFlyout flyout, FrameworkElement element, Point location)
	{
		flyout.ShowAt(element, location);
		flyout.Opened += Flyout_Opened;
		flyout.Closed += Flyout_Closed;
	}

	void Flyout_Opened(object sender, object e)
	{
		_isContextMenuOpen = true;
	}
	void Flyout_Closed(object sender, object e)
	{
		_isContextMenuOpen = false;
	}

	/// <summary>
	/// Silently ignored while selection is frozen or when there is no view model.
	/// </summary>
	private void SelectElement(FrameworkElement element, bool replaceAllSelection)
	{
		if (_isSelectionFrozen)
		{
			return;
		}
		ViewModel?.AppInfoProvider.SelectElement(element, replaceAllSelection);
	}

	/// <summary>
	/// Needs both a preview element and a current placement. A move is sent only when the view
	/// model reports something to move, and the user is notified only when the change result is not
	/// ChangeInfo.None. Preview, override image and target are cleared at the end whatever the
	/// outcome.
	/// </summary>
	private async void CanvasDragCompleted()
	{
		if (ViewModel == null)
		{
			return;
		}

		this.Log().LogDebug("Determining XAML changes");

		if (ViewModel.PreviewElement != null &&
			ViewModel.DragState.CurrentPlacement != null)
		{
			if (ViewModel.IsThereSomethingToMove)
			{
				this.Log().LogDebug("XAML changes required");

				if (ViewModel.AppUpdater != null)
				{
					try
					{
						// Built before PreviewElement is cleared, because the element identifier
						// is read from the preview.
						var moveMessage = new MoveElementInXamlMessage(
							ViewModel.PreviewElement.ToElementIdentifier(),
							ViewModel.DragState.CurrentPlacement.ToPlacementIdentifier(),
							false);

						ViewModel.PreviewElement = null;
						_uIOverrideImage = null;

						var (changeInfo, _) = await ApplicationChangeWrapper.ChangeApplication(
							ViewModel.AppInfoProvider,
							ViewModel.AppUpdater,
							moveMessage);

						if (changeInfo != ChangeInfo.None)
						{
							ViewModel.Broker.SendUserInformationMessage(Messages.PredefinedMessages.ElementMoved, moveMessage.ElementToMove.ElementTypeName);
						}
					}
					catch (Exception err)
					{
						this.Log().LogWarning(err, "Failed to add new element to the page.");
						ViewModel.Broker.SendUserInformationMessage(Messages.PredefinedMessages.PageApplicationError, err.Message);
					}
				}
				else
				{
					this.Log().LogError("AppInfoProvider was not available to update XAML.");
				}
			}
			else
			{
				this.Log().LogDebug("XAML changes NOT REQUIRED");
				this.Log().LogInformation("Drag produced no change that requires updating the XAML.");
			}
		}
		else
		{
			this.Log().LogError("Tried to handle DragCompleted but no ViewModel.PreviewElement was known");
		}

		ViewModel.PreviewElement = null;
		_uIOverrideImage = null;
		ViewModel.TargetElement = null;

		this.Log().LogDebug("MovementDragCompleted");
	}

	private async void OverlayDragEnter(object sender, DragEventArgs e)
	{
		if (ViewModel == null)
		{
			return;
		}
		// A repeated drag enter keeps the existing preview instead of rebuilding it.
		if (ViewModel.PreviewElement != null)
		{
			return;
		}

		ViewModel.PreviewElement = await GetPreviewFromToolBox(e);
		_uIOverrideImage = null;

		if (ViewModel.PreviewElement != null)
		{
			// A fresh movement detector is used, then the drag is marked as in progress with
			// toolbox origin.
			ViewModel.DragState = ViewModel.DragState with { PointerMovement = new PointerMovement() };
			ViewModel.DragState = ViewModel.DragState with { IsDragging = true, Origin = DragOrigin.ToolBox };
			ViewModel.UpdatePreviewElementSizeIfNeeded();
		}
	}

	/// <summary>
	/// Creates the preview from the toolbox item XAML.
	/// </summary>
	/// <returns>The preview framework element</returns>
	private async Task<FrameworkElement?> GetPreviewFromToolBox(DragEventArgs e)
	{
		var designItem = await e.ToDesignItem();

		return designItem is not null ? CreatedPreviewFromToolboxItem(designItem) : null;
	}

	/// <summary>
	/// The XAML is parsed only to collect design-time values; a parse failure is logged and loading
	/// still goes ahead. Design-time elements are stripped and required namespaces added before
	/// XamlReader.Load. Design-time values are applied only when parsing produced a tree and the
	/// loaded object is a FrameworkElement. Any other loaded object results in null.
	/// </summary>
	private FrameworkElement? CreatedPreviewFromToolboxItem(ToolboxItem designItem)
	{
		object? newItem = null;

		if (!string.IsNullOrWhiteSpace(designItem?.Xaml))
		{
			var document = new CodeDocument(designItem.Xaml.AsMemory(), "toolbox-item.xaml", designItem.Xaml.GetHashCode().ToString());

			if (!XamlParser.TryParseIntoTree(document, out var tree, out var error, designItem.XamlNamespaces))
			{
				this.Log().LogWarning($"Failed to parse toolbox item XAML: {error}");
			}

			var designtimeRemoved = document.RemoveDesignTimeElements();
			var xaml = designtimeRemoved.ToString();
			var xamlWithNs = Xaml.XamlParser.EnsureIncludeRequiredNamespaces(xaml, designItem.XamlNamespaces, false);

			newItem = XamlReader.Load(xamlWithNs);

			SetPreviewContentTag(newItem);

			if (newItem is FrameworkElement frameworkElement && ViewModel != null)
			{
				if (tree is not null)
				{
					var designtimeValues = ViewModel.AppUpdater!.ExtractDesignTimeProperties(tree);
					ViewModel.AppUpdater.UpdateWithDesignTimeValues(frameworkElement, designtimeValues);
				}
			}
		}
		else
		{
			this.Log().LogWarning($"Unable to get ToolboxItem with appropriate content from drag args for '{designItem?.DisplayName}'");
		}

		if (newItem == null)
		{
			this.Log().LogWarning("No item to show as preview in drag overlay.");
		}

		return newItem as FrameworkElement;
	}

	/// <summary>
	/// Tags a loaded FrameworkElement with a fixed marker; other objects are left unchanged.
	/// </summary>
	private static void SetPreviewContentTag(object newItem)
	{
		if (newItem is FrameworkElement frameworkElement)
		{
			frameworkElement.Tag = "HotDesignPreviewContent";
		}
	}

	/// <summary>
	/// A None origin is handled like a toolbox drop. Failures are logged and reported to the user
	/// with the drag origin, and the finally block always resets the overlay.
	/// </summary>
	private async void OverlayDropped(object sender, DragEventArgs e)
	{
		if (ViewModel == null)
		{
			return;
		}

		try
		{
			ResetDragUIOveride(e);

			switch (ViewModel.DragState.Origin)
			{
				case DragOrigin.Canvas:
					CanvasDragCompleted();
					break;
				case DragOrigin.None:
				case DragOrigin.ToolBox:
					await ToolBoxDragCompleted(e);
					break;
			}
		}
		catch (Exception err)
		{
			this.Log().LogError(err, $"Error handling OverlayDropped: {err.Message}");
			ViewModel.Broker.SendUserInformationMessage(Messages.PredefinedMessages.DropError, ViewModel.DragState.Origin, err.Message);
		}
		finally
		{
			ResetOverlayUI();
		}
	}

	/// <summary>
	/// Uses the drop's toolbox item, falling back to _dragItem. Nothing is sent unless the item has
	/// non-blank XAML and the current placement has a container. The XAML is completed for the
	/// placement. Items flagged ApplyToExistingElement become an ApplyTemplateMessage on the
	/// container; other items become an AddElementMessage at the placement index.
	/// </summary>
	private async Task ToolBoxDragCompleted(DragEventArgs e)
	{
		if (ViewModel == null)
		{
			return;
		}

		var designItem = await e.ToDesignItem();

		designItem ??= _dragItem;

		ViewModel.ResetPreviewElementDimensions();

		var placement = ViewModel.DragState.CurrentPlacement;

		if (!string.IsNullOrWhiteSpace(designItem?.Xaml) && placement?.Container is { } container)
		{
			var xaml = placement.CompleteXamlIfNeeded(designItem.Xaml.Trim());

			ViewModel.Analytics.TrackEvent(HotDesign.Logic.Abstractions.AnalyticsEvent.DesignerToolboxItem,
				("Name", designItem.DisplayName));

			if (designItem.ApplyToExistingElement)
			{
				//this is for Templates: Create a modified ToolboxItem with the completed Xaml for the targeted element
				var fittingDesignItem = designItem with { Xaml = xaml };
				ViewModel.Broker.SendMessage(
					new ApplyTemplateMessage(
						container.ToElementIdentifier(),
						fittingDesignItem));
			}
			else
			{
				ViewModel.Broker.SendMessage(
					new AddElementMessage(
						container.ToElementIdentifier(),
						Property: null!,
						xaml,
						designItem.XamlNamespaces,
						placement.ToPlacementIdentifier().Index));
			}
		}

		_dragItem = null;

	}

	/// <summary>
	/// A drag leaving with canvas origin keeps its drag state; any other drag fully resets the
	/// overlay. In both cases the preview is dropped and selection unfrozen.
	/// </summary>
	private void OverlayDragLeave(object sender, DragEventArgs e)
	{
		if (ViewModel == null)
		{
			return;
		}

		if (ViewModel.DragState.Origin != DragOrigin.Canvas)
		{
			ResetOverlayUI();
		}
		ViewModel.PreviewElement = null;
		_isSelectionFrozen = false;
		ResetDragUIOveride(e);
	}

	/// <summary>
	/// Hides the system drag visual's caption, content and glyph.
	/// </summary>
	private void ResetDragUIOveride(DragEventArgs e)
	{
		e.DragUIOverride.IsCaptionVisible = false;
		e.DragUIOverride.IsContentVisible = false;
		e.DragUIOverride.IsGlyphVisible = false;
		_uIOverrideImage = null;
	}

	/// <summary>
	/// Gets the offset of the pointer from the topleft corner of the ToolboxItem that the cursor grabbed when the drag started
	/// </summary>
	/// <param name="pointerPoint">The drop point in designer, post drag end</param>
	private Point GetDragElementPointerOffset(Point pointerPoint)
	{
		if (ViewModel == null)
		{
			return new Point();
		}

		// Example: a pointer at (120, 80) over a preview whose top-left corner is (100, 50) gives
		// an offset of (20, 30). Without a preview the offset is (0, 0).
		if (ViewModel.PreviewElement != null)
		{
			var topLeft = GetTopLeftCorner(ViewModel.PreviewElement);
			return new Point(pointerPoint.X - topLeft.X, pointerPoint.Y - topLeft.Y);
		}

		return new Point(0, 0);
	}

	/// <summary>
	/// Maps the element's origin into the view model's root coordinates, not the overlay's
	/// RootElement fallback.
	/// </summary>
	private Point GetTopLeftCorner(FrameworkElement element)
	{
		if (ViewModel == null)
		{
			return new Point();
		}
		var generalTransform = element.TransformToVisual(ViewModel.RootElement!);

		return generalTransform.TransformPoint(new Point(0, 0));
	}

	/// <summary>
	/// Resolves the container under the point, then converts the point from overlay to root
	/// coordinates before asking PlacementManager, which also uses the drag's pointer offset and
	/// movement. Returns null without a view model.
	/// </summary>
	private IPlacementData? GetPlacementAtPosition(Point pointerPoint, Type? containerType)
	{
		if (ViewModel == null)
		{
			return null;
		}
		var container = pointerPoint.GetContainer(
			ViewModel.ObjectDescriptor,
			ViewModel.RootElement,
			this,
			ViewModel.PreviewElement,
			ViewModel.TargetElement,
			containerType);

		var underlyingPathPosition = base.TransformToVisual(ViewModel.RootElement!).TransformPoint(pointerPoint);
		var placement = PlacementManager.GetPlacementAtPosition(
			container,
			underlyingPathPosition,
			ViewModel.DragState.PointerOffset,
			ViewModel.DragState.PointerMovement,
			ViewModel.RootElement);

		return placement;
	}
	public void ClearTarget()
	{
		ViewModel?.ClearTarget();
	}

	private static class Parts
	{
		/// <summary>
		/// Must match the part name in the control template, or OnApplyTemplate throws.
		/// </summary>
		public const string OverlayBackground = "PART_OverlayBackground";
	}
}
