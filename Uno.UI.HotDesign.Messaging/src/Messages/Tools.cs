namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Windows and User Controls.
/// </summary>
internal enum Tools
{
	/// <summary>
	/// None is zero, the default when no tool is selected.
	/// </summary>
	None,
	Toolbox,
	Elements,
	Properties,
	Chat,
	Previews,
	TopBar,
	External,
	Hierarchy,
	PropertyGrid,
	Inspector,
	LiveTree,
	Resources,
	States,
	Documents,
	LivePreview,
	ToolWindow,
	TopToolbar
}
