/*
 * Record message that carries a preview's name and the paths and contents of its XAML and C#
 * files, and is flagged as needing server processing.
 */
namespace Uno.UI.HotDesign.Messages;

internal sealed record ServerAddPreviewRequestMessage(
	string PreviewName,
	string XamlFilePath,
	string XamlContents,
	string CSFilePath,
	string CSContents)
	: HotDesignMessage
{
	public override bool RequiresServerProcessing { get; } = true;
}
