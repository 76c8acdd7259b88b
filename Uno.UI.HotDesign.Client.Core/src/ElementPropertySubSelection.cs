using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

/// <summary>
/// Indicate that the element is the value of a property of a container
/// </summary>
internal sealed class ElementPropertySubSelection : ElementSubSelection
{

	/// <summary>
	/// Value is the current property value, which may be null when the property is unset.
	/// </summary>
	public ElementPropertySubSelection(object? propertyOwner, IProperty property, object? value, ElementIdentifier identifier)
	{
		Value = value;
		Identifier = identifier;
		PropertyOwner = propertyOwner;
		Property = property;
	}

	public ElementPropertySubSelection(object? propertyOwner, IProperty property) : this(propertyOwner, property, null, ElementIdentifier.Empty)
	{
	}

	/// <inheritdoc />
	public override object? Value { get; }

	/// <inheritdoc />
	public override ElementIdentifier Identifier { get; }

	/// <summary>
	/// Get the owner of the property
	/// </summary>
	public object? PropertyOwner { get; }

	/// <summary>
	/// Get the property
	/// </summary>
	public IProperty Property { get; }

	/// <inheritdoc />
	public override bool Equals(ElementSubSelection? other)
		=> other is ElementPropertySubSelection propertyOther &&
		propertyOther.Property.Metadata.Name.Equals(Property.Metadata.Name) &&

		// Pay attention to inverse the check in order to handle correctly 'Empty' case (that is valid to compare).
		((Identifier.IsEmpty && other.Identifier.IsEmpty) || Identifier.IsSimpleMatch(other.Identifier)) &&

		// There might not be any value set on the property, in which case both values are null.
		((Value is null && other.Value is null) || Value == other.Value);
}
