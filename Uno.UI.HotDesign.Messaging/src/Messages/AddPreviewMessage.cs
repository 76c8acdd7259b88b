namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Request the creation of a new control to create a preview.
	/// </summary>
	/// <param name="FullyQualifiedControlTypeName">The full name of the type of control to create</param>
	/// <param name="StyleKey">The style to apply on the created control</param>
	internal sealed record AddPreviewMessage(string FullyQualifiedControlTypeName, string StyleKey)
		: HotDesignMessage;
}
