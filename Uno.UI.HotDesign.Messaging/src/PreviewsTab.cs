/*
 * A public list of previews tabs; Controls is the default value.
 */
namespace Uno.UI.HotDesign;

public enum PreviewsTab
{
	Controls,
	App,
	Styling,
	Preview_Controls
}
