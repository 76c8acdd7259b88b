using System.Drawing;

namespace Uno.UI.HotDesign;

/// <summary>
/// As a record, two settings with equal values compare equal; nullable fields can be absent.
/// </summary>
internal sealed record HotDesignSettings(
	bool ShowToolingInApp,
	VisualMode VisualMode,
	VisiblePanel VisiblePanels,
	bool? HotDesignActive,
	bool FirstLaunchPromptDismissed,
	Size? WindowSizeBeforeHotDesign,
	bool? WindowWasMaximizedBeforeHotDesign,
	Size? HotDesignWindowSize,
	bool? HotDesignWindowWasMaximized) : IHotDesignSettings
{
	// The settings of a client that is not ready yet: nothing chosen.
	public static HotDesignSettings Default { get; } = new(false, VisualMode.None, default, null, false, null, null, null, null);
}
