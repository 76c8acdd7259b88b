/*
 * Keeps the list of selected elements and marks each one with the attached identifier property
 * from SelectionUpdateHandler. A hot reload can rebuild a selected element. SelectionUpdateHandler
 * then raises an event, and this service replaces the stale element with the new one in the
 * app-wide selection, keeping the old sub-selection.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml;
using System;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Logic.Selection;

internal sealed class SelectionService
{
	private readonly IAppInfoProvider _appInfoProvider;
	private IReadOnlyList<ElementSelection> _currentlySelectedElements = Array.Empty<ElementSelection>();

	internal SelectionService(IAppInfoProvider appInfoProvider)
	{
		_appInfoProvider = appInfoProvider;
		SelectionUpdateHandler.SelectedElementUpdated += SelectionUpdateHandler_SelectedElementUpdated;
	}

	~SelectionService()
	{
		SelectionUpdateHandler.SelectedElementUpdated -= SelectionUpdateHandler_SelectedElementUpdated;
	}

	private void SelectionUpdateHandler_SelectedElementUpdated(object? sender, (FrameworkElement Element, ElementIdentifier Identifier) e)
	{
		UpdateSelectedItem(e.Identifier, e.Element);
	}

	/// <summary>
	/// The old marks are cleared before the new ones are set. An element in both lists therefore
	/// stays marked; in the other order, the clear would remove its new mark.
	/// </summary>
	internal void UpdateSelection(IReadOnlyList<ElementSelection> selectedItems)
	{
		//first remove current selection, then set new selection
		foreach (var item in _currentlySelectedElements)
		{
			SelectionUpdateHandler.ClearHotDesignSelectedElementIdentifier(item.Element);
		}

		_currentlySelectedElements = selectedItems;

		//on Set
		foreach (var selectedItem in selectedItems)
		{
			SelectionUpdateHandler.SetHotDesignSelectedElementIdentifier(selectedItem.Element, selectedItem.Identifier);
		}
	}

	private void UpdateSelectedItem(ElementIdentifier identifier, FrameworkElement element)
	{
		var previousSelection = _currentlySelectedElements.FirstOrDefault(e => e.Identifier == identifier);
		// Acts only when this identifier was already selected under a different element instance.
		// The same instance, or an identifier that was never selected, is ignored.
		if (previousSelection is not null && previousSelection.Element != element)
		{
			//remove element from selection + update selection

			_appInfoProvider.RemoveFromSelection(s => s.Equals(previousSelection));

			// If no identifier can be built for the new element, the old entry is still removed
			// and nothing takes its place.
			if (element.TryToElementIdentifier(out var elementId))
			{
				var createdSelection = ElementSelection.Create(element, elementId, previousSelection.SubSelection);

				// We add the new element in the current selection, we cannot replace the selection
				_appInfoProvider.AddToSelection(forceReplaceSelectionOnNextUpdate: false, [createdSelection]);
			}
		}
	}
}
