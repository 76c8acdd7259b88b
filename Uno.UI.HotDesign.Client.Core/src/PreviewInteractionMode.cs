namespace Uno.UI.HotDesign;

/// <summary>
/// Because this is a Flags enum, the values combine: 3 allows both EditComponent and BackToPreview.
/// </summary>
[Flags]
internal enum PreviewInteractionMode
{
	/// <summary>
	/// No interaction is possible.
	/// </summary>
	None = 0,

	/// <summary>
	/// Allows for interaction with the preview component.
	/// </summary>
	EditComponent = 1,

	/// <summary>
	/// Allows for toggling back to the preview.
	/// </summary>
	BackToPreview = 2,
}
