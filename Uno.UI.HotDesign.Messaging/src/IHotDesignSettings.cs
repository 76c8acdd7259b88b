/*
 * A read-only view of settings: whether tooling shows in the app, the visual mode, which panels
 * are visible, and window sizes and maximized states saved before and during Hot Design.
 */
using System.Drawing;

namespace Uno.UI.HotDesign
{
	internal interface IHotDesignSettings
	{
		bool ShowToolingInApp { get; }
		VisualMode VisualMode { get; }
		/// <summary>
		/// This is a flags value, so several panels can be visible together, for example Toolbox |
		/// Tree.
		/// </summary>
		VisiblePanel VisiblePanels { get; }
		bool? HotDesignActive { get; }
		bool FirstLaunchPromptDismissed { get; }
		Size? WindowSizeBeforeHotDesign { get; }
		bool? WindowWasMaximizedBeforeHotDesign { get; }
		Size? HotDesignWindowSize { get; }
		bool? HotDesignWindowWasMaximized { get; }
	}
}
