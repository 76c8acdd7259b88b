// Edits of the property grid: property values and selection changes go to the designer client as broker messages.
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Services;

namespace Uno.UI.HotDesign.PropertyGrid;

internal interface IPropertyUpdater
{
	void UpdateProperty(PropertyDetails property, PropertyValueBase newValue);

	void AddPropertyElement(PropertyDetails property, TypeOnlyPropertyValue type);

	void ChangeElementSelection(Func<IReadOnlyList<ElementIdentifierWithPath>, IReadOnlyList<ElementIdentifierWithPath>> selector);

	PropertyFlyoutViewModel OpenFlyout(PropertyGridCellViewModel cell);
}

internal sealed class PropertyUpdater(PropertyGridViewModel viewModel, DebounceService debounceService) : IPropertyUpdater
{
	/// <summary>Typing in an editor sends one change per property after a pause, to all selected elements.</summary>
	public void UpdateProperty(PropertyDetails property, PropertyValueBase newValue)
	{
		var elements = viewModel.SelectedElementIdentifiers;
		if (elements.Count == 0 || property.IsReadOnly)
		{
			return;
		}

		_ = debounceService.Debounce(property.Name.ToString(), () => Send(ChangeMultiplePropertiesMessage.Create(elements, property.Name, newValue)));
	}

	public void AddPropertyElement(PropertyDetails property, TypeOnlyPropertyValue type)
	{
		foreach (var element in viewModel.SelectedElementIdentifiers)
		{
			Send(new AddPropertyElementMessage(element + new ElementSelectionPath(null, property.Name), type));
		}
	}

	public void ChangeElementSelection(Func<IReadOnlyList<ElementIdentifierWithPath>, IReadOnlyList<ElementIdentifierWithPath>> selector)
		=> Send(new SelectElementsMessage(true, selector(viewModel.SelectedElementIdentifiers).ToArray()));

	/// <summary>Opens the advanced editor of a cell; reading NamedElements asks the client for the element names once.</summary>
	public PropertyFlyoutViewModel OpenFlyout(PropertyGridCellViewModel cell)
		=> viewModel.ActiveFlyoutViewModel = new PropertyFlyoutViewModel(cell, viewModel.AppResourceProvider.AppResources) { SelectionElementNames = viewModel.NamedElements };

	private void Send(HotDesignMessage message) => viewModel.BrokerRegistration?.SendMessage(message);
}
