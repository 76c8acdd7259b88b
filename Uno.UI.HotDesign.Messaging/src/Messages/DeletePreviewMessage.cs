
namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Deletes the preview for the specified type.
/// </summary>
internal sealed record DeletePreviewMessage : HotDesignMessage
{
	/// <summary>
	/// Positional-style constructor and Deconstruct are written out by hand, so renaming the
	/// parameter changes the JSON-matched constructor name.
	/// </summary>
	public DeletePreviewMessage(string PreviewTypeFullName)
	{
		this.PreviewTypeFullName = PreviewTypeFullName;
	}

	public string PreviewTypeFullName { get; init; }

	/// <summary>
	/// Enables positional deconstruction, e.g. var (name) = message.
	/// </summary>
	public void Deconstruct(out string PreviewTypeFullName)
	{
		PreviewTypeFullName = this.PreviewTypeFullName;
	}
}
