/*
 * Represents one property as a leaf node of the property grid tree, taking its display name and
 * search text from its cell view model. Equality and hashing both rely on the property's name.
 * UpdateAsync copies the property from a replacement node into this node's existing view model
 * rather than swapping view models.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.PropertyGrid;

[Bindable]
internal class PropertyGridNodeProperty : BaseNode
{
	public PropertyGridNodeProperty(PropertyGridCellViewModel propertyViewModel)
	{
		PropertyViewModel = propertyViewModel;
	}

	/// <summary>
	/// Gets the view model for this property and its editor.
	/// </summary>
	public PropertyGridCellViewModel PropertyViewModel { get; }

	public override string DisplayName => PropertyViewModel.PropertyDisplayName;

	public override Task UpdateAsync(CancellationToken ct, BaseNode replacement)
	{
		// Replacements of any other node type are ignored, and this node is left unchanged.
		if (replacement is PropertyGridNodeProperty replacementProperty)
		{
			PropertyViewModel.UpdateProperty(replacementProperty.PropertyViewModel.GetProperty());
		}

		return Task.CompletedTask;
	}

	/// <summary>
	/// A null search term is forwarded to the view model as an empty string.
	/// </summary>
	protected override void OnInternalSearchTermChanged(string value)
		=> PropertyViewModel.SearchQuery = value ?? string.Empty;

	protected override bool TryGetSearchMatch(string searchTerm, out string prefix, out string match, out string suffix)
	{
		if (base.TryGetSearchMatch(searchTerm, out prefix, out match, out suffix))
		{
			return true;
		}

		var givenName = PropertyViewModel.PropertyDisplayName;
		var property = PropertyViewModel.GetProperty();
		// Falls back to a case-insensitive match on the property's underlying name. On a hit, the
		// whole display name is reported as the match; for example, the term "back" against a name
		// like Background highlights the full display text.
		if (property.Name.Name.Contains(searchTerm, StringComparison.OrdinalIgnoreCase))
		{
			(prefix, match, suffix) = (string.Empty, givenName, string.Empty);
			return true;
		}
		else
		{
			(prefix, match, suffix) = (givenName, string.Empty, string.Empty);
			// On a miss, the whole display name goes into prefix, with an empty match and suffix.
			return false;
		}
	}

	public override bool Equals(BaseNode other)
	{
		if (!base.Equals(other))
		{
			return false;
		}

		return other is PropertyGridNodeProperty otherProperty &&
			this.PropertyViewModel.GetProperty().Name.Equals(otherProperty.PropertyViewModel.GetProperty().Name);
	}

	/// <summary>
	/// The hash uses only the property name, which matches Equals since Equals also requires equal
	/// names.
	/// </summary>
	public override int GetHashCode()
	{
		return this.PropertyViewModel.GetProperty().Name.GetHashCode();
	}
}
