using System;
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Revertible request to add a TypeToAdd child element; it reports no files when the element's file
/// name is null.
/// </summary>
internal sealed record AddPropertyElementMessage(ElementIdentifierWithPath ElementIdentifier, TypeOnlyPropertyValue TypeToAdd)
	: BaseRevertibleMessage
{
	/// <inheritdoc />
	public override IReadOnlyCollection<string> GetFileNames()
		=> this.ElementIdentifier.Id.FileName is not null ? new[] { this.ElementIdentifier.Id.FileName } : Array.Empty<string>();

	/// <inheritdoc />
	public override string GetHistoryDescription()
		=> $"Adding new {this.TypeToAdd} element on {this.ElementIdentifier}";
}
