namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Controls how the internal vertical ScrollBar is laid out within the ZoomContentControl grid
/// </summary>
public enum ZoomContentControlScrollBarLayout
{
	/// <summary>
	/// ScrollBar occupies the bottom-right grid cell, shrinking the content viewport (default behavior).
	/// The bar template handles its own corner mirror spacing.
	/// </summary>
	BottomRight,

	/// <summary>
	/// ScrollBar occupies the bottom-right grid cell with explicit transparent corner mirror spacing
	/// matching the bar thickness (16px).
	/// </summary>
	BottomRightWithMirrorSpacing,

	/// <summary>
	/// ScrollBar is an overlay in Grid.Row=0/Column=0 that does not shrink the content viewport.
	/// It only intercepts pointer wheel events and passes everything else through.
	/// </summary>
	Overlay,
}
