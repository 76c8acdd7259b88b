/*
 * Immutable record of visual, app and overlay modes, each defaulting to None.
 */
namespace Uno.UI.HotDesign
{
	internal sealed record HotDesignVisualState(VisualMode VisualMode = VisualMode.None, AppMode AppMode = AppMode.None, OverlayMode OverlayMode = OverlayMode.None);
}
