/*
 * Represents a revertible request to add a new element of a given type as the value of a property
 * on an existing element. The positional record members carry the request, and the JsonIgnore
 * members are views derived from them each time they are read.
 */
using System;
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record AddPropertyElementMessage(ElementIdentifierWithPath ElementIdentifier, TypeOnlyPropertyValue TypeToAdd)
	: BaseRevertibleMessage
{
	// Members AppUpdater reads: the element holding the property and its XAML location, the property (last path step),
	// the type to create, whether generated assets are wanted and the style to apply.
	[System.Text.Json.Serialization.JsonIgnore] public ContainerReference ElementAsObjectOrContainer => new(new(ElementIdentifier.Id), ElementIdentifier.Id.GetFileLocationIdentifier());
	/// <summary>
	/// The property comes from the last path step that has one. If no step names a property, or the
	/// path is empty, an empty property name is returned.
	/// </summary>
	[System.Text.Json.Serialization.JsonIgnore] public PropertyName PropertyName => System.Linq.Enumerable.LastOrDefault(ElementIdentifier.Path, p => p.Property is not null)?.Property ?? new PropertyName(string.Empty);
	[System.Text.Json.Serialization.JsonIgnore] public TypeOnlyPropertyValue ModelAsType => TypeToAdd;
	[System.Text.Json.Serialization.JsonIgnore] public ElementIdentifierWithPath? ParentId => ElementIdentifier;
	[System.Text.Json.Serialization.JsonIgnore] public PropertyValueBase Value => TypeToAdd;
	public bool UseGeneratedAssets { get; init; }
	public StyleReference? Style { get; init; }

	internal sealed record ContainerReference(ElementReference Element, string Path);
	internal sealed record ElementReference(ElementIdentifier Id)
	{
		/// <summary>
		/// Passes the identifier's file name through unchanged, so it can be null.
		/// </summary>
		public string? FileName => Id.FileName;
	}
	internal sealed record StyleReference(string? ClassName);

	/// <inheritdoc />
	public override IReadOnlyCollection<string> GetFileNames()
		=> this.ElementIdentifier.Id.FileName is not null ? new[] { this.ElementIdentifier.Id.FileName } : Array.Empty<string>();

	/// <inheritdoc />
	public override string GetHistoryDescription()
		=> $"Adding new {this.TypeToAdd} element on {this.ElementIdentifier}";
}
