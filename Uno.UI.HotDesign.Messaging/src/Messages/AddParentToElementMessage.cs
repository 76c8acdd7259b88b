/*
 * Carries an element identifier and a parent property name for a revertible change, reporting the
 * affected file and a history label.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;


internal sealed record AddParentToElementMessage(ElementIdentifier ElementIdentifier, PropertyName Parent) : BaseRevertibleMessage
{
	public override IReadOnlyCollection<string> GetFileNames()
		=> ElementIdentifier.FileName == null ? [] : [ElementIdentifier.FileName];

	public override string GetHistoryDescription() => $"Adding parent {Parent} to {ElementIdentifier.ElementTypeName}";
}
