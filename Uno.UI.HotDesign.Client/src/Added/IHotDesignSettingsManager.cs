// Added: the settings manager's interface, from HotDesignSettingsManager and its callers.
using System.Drawing;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client;

/// <summary>
/// The Size members here are System.Drawing.Size, which holds integer width and height. The
/// nullable members leave room for "not recorded" besides false or empty. Design settings are
/// stored and read per editor key string.
/// </summary>
internal interface IHotDesignSettingsManager
{
	IHotDesignSettings Current { get; }
	bool ShowToolingInApp { get; set; }
	VisualMode VisualMode { get; set; }
	VisiblePanel VisiblePanels { get; set; }
	bool? HotDesignActive { get; set; }
	bool FirstLaunchPromptDismissed { get; set; }
	Size? WindowSizeBeforeHotDesign { get; set; }
	bool? WindowWasMaximizedBeforeHotDesign { get; set; }
	Size? HotDesignWindowSize { get; set; }
	bool? HotDesignWindowWasMaximized { get; set; }
	UIDesignSettings GetDesignSettings(string editorKey);
	void SetDesignSettings(string editorKey, UIDesignSettings settings);
}
