using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record AddElementMessage(
	ElementIdentifier? ParentElementIdentifier,
	PropertyName Property,
	string XamlToAdd,
	IReadOnlyDictionary<string, string> Namespaces,
	int InsertIndex = -1)
	: BaseRevertibleMessage
{
	// The parent and the property the new element goes into.
	[System.Text.Json.Serialization.JsonIgnore] public ElementIdentifierWithPath? ParentId => ParentElementIdentifier is { } p ? new ElementIdentifierWithPath(p) + new ElementSelectionPath(null, Property) : null;

	/// <summary>
	/// A missing parent, or a parent without a file name, yields an empty list.
	/// </summary>
	public override IReadOnlyCollection<string> GetFileNames()
		=> ParentElementIdentifier?.FileName is {} fileName
			? [fileName]
			: [];

	/// <summary>
	/// With a null ParentElementIdentifier, the element type name is left empty.
	/// </summary>
	public override string GetHistoryDescription()
		=> $"Adding new element to {this.ParentElementIdentifier?.ElementTypeName}";
}
