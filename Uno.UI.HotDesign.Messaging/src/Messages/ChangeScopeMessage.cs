namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Change the scope of the current selection
	/// </summary>
	/// <param name="ScopePathToSelectedNode">Path of selection scopes</param>
	internal sealed record ChangeScopeMessage(ScopeTreeNode ScopePathToSelectedNode) : HotDesignMessage;
}
