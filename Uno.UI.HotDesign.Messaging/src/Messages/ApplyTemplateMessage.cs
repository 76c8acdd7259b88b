/*
 * A revertible message that applies a toolbox template to one identified element, naming its file
 * and history label.
 */
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record ApplyTemplateMessage(ElementIdentifier ElementIdentifier, ToolboxItem TemplateToApply) : BaseRevertibleMessage
{
	/// <summary>
	/// Returns an empty collection when the identifier or its file name is null.
	/// </summary>
	public override IReadOnlyCollection<string> GetFileNames()
		=> ElementIdentifier?.FileName is { } fileName
			? new[] { fileName }
			: Array.Empty<string>();

	public override string GetHistoryDescription()
		=> $"Applying template to {ElementIdentifier.ElementTypeName}";
}
