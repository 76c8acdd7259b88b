namespace Uno.UI.HotDesign;

/// <summary>
/// The template to use in the notification bubble.
/// </summary>
internal enum NotificationViewType
{
	/// <summary>
	/// Regular notification.
	/// </summary>
	Regular,

	/// <summary>
	/// User data updated successfully (Save function).
	/// </summary>
	Success,

	/// <summary>
	/// There was a problem updating the property/element.
	/// </summary>
	Error
}
