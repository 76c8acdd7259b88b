using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Requests to apply the value to the specified property.
	/// </summary>
	/// <param name="ElementIdentifier">Identifies the element</param>
	/// <param name="PropertyName">Property to apply</param>
	/// <param name="NewValue">Value to apply</param>
	internal sealed record ElementPropertyChange(ElementIdentifierWithPath ElementIdentifier, PropertyName PropertyName, PropertyValueBase NewValue);
}
