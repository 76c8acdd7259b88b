using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

/// <summary>
/// stores an element, along with a subselection of the element
/// </summary>
internal sealed class ElementSelection : IEquatable<ElementSelection>
{
	/// <inheritdoc/>
	public bool Equals(ElementSelection? other)
	{
		// Equality needs a simple identifier match and the same sub-selections in the same order;
		// the hash uses only the identifier, so equal selections share a hash.
		if (other is null)
		{
			return false;
		}

		return Identifier.IsSimpleMatch(other.Identifier)
			   && SubSelection.SequenceEqual(other.SubSelection);
	}

	/// <inheritdoc/>
	public override bool Equals(object? obj)
	{
		if (obj is null)
		{
			return false;
		}

		if (ReferenceEquals(this, obj))
		{
			return true;
		}

		return Equals(obj as ElementSelection);
	}

	/// <inheritdoc/>
	public override int GetHashCode()
		=> Identifier.GetHashCode();

	public Microsoft.UI.Xaml.FrameworkElement Element { get; }

	public ElementIdentifier Identifier { get; }

	public IReadOnlyList<ElementSubSelection> SubSelection { get; }

	/// <summary>
	/// Get an element selection that represent the parent of the current selected element
	/// </summary>
	/// <remarks>
	/// If the SubSelection is empty there is no parent selection and null is returned.
	/// </remarks>
	public ElementSelection? GetParentSelection()
	{
		if (SubSelection.Count > 0)
		{
			// Drops the last sub-selection; with one entry the parent is the element itself with
			// an empty list.
			return new ElementSelection(Element, Identifier, [.. SubSelection.Take(SubSelection.Count - 1)]);
		}

		return null;
	}

	/// <summary>
	/// Get the target for the next operation to perform.
	///
	/// As soon as SubSelection is not empty, it means that the Element is a container
	/// so the next operation should be performed on the last sub selection,
	/// otherwise it apply directly to the element.
	/// </summary>
	public (object? sub, ElementIdentifier id) GetSelectionOrSubSelection()
	{
		// With no sub-selection the element and its identifier are the target; otherwise it is the
		// last sub-selection's value, which may be null.
		var lastSubSelection = SubSelection is { Count: >= 1 } subSelection
			? subSelection[^1]
			: null;

		return (lastSubSelection is not null ? lastSubSelection.Value : Element,
			lastSubSelection is not null ? lastSubSelection.Identifier : Identifier);
	}

	private ElementSelection(Microsoft.UI.Xaml.FrameworkElement element, ElementIdentifier identifier, IReadOnlyList<ElementSubSelection> subSelection)
	{
		Element = element;
		Identifier = identifier;
		SubSelection = subSelection;
	}

	/// <param name="element">The child element that is currently selected</param>
	public static ElementSelection Create(Microsoft.UI.Xaml.FrameworkElement element, ElementIdentifier identifier, IReadOnlyList<ElementSubSelection>? subSelection = null)
		=> new(element, identifier, subSelection ?? []);
}
