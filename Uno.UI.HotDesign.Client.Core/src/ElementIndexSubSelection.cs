using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

/// <summary>
/// Indicate that element is located into a collection (<see cref="System.Collections.IList"/>);
/// </summary>
internal sealed class ElementIndexSubSelection : ElementSubSelection
{
	public ElementIndexSubSelection(int index, object? value, ElementIdentifier identifier)
	{
		Value = value;
		Identifier = identifier;
		Index = index;
	}

	/// <summary>
	/// A bare index with no value and an empty identifier, for when only the position in the
	/// collection is known.
	/// </summary>
	public ElementIndexSubSelection(int index) : this(index, null, ElementIdentifier.Empty)
	{
	}

	/// <inheritdoc />
	public override object? Value { get; }

	/// <inheritdoc />
	public override ElementIdentifier Identifier { get; }

	/// <inheritdoc />
	public override bool Equals(ElementSubSelection? other)
		=> other is ElementIndexSubSelection indexOther &&
		indexOther.Index == Index &&

		// We need to make sure that we are still inside the same container, otherwise it's a different beast.
		// Note that we don't care about the ProviderIndex, since they might be different if the item is container instead of element.
		(!Identifier.IsValid || Identifier.IsSimpleMatch(other.Identifier)) &&

		// There might not be any value inside the collection, but we are sure that they have the same index inside the same collection.
		((Value is null && other.Value is null) || Value == other.Value);

	/// <summary>
	/// Get the index where the element is located
	/// </summary>
	public int Index { get; }
}
