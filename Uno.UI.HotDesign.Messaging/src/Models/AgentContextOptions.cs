/*
 * A public list of sixteen context options; none has an assigned number, so AddButton is zero and
 * the default.
 */
namespace Uno.UI.HotDesign.Models
{
	public enum AgentContextOptions
	{
		AddButton,
		DataContext,
		DataContextTypeOnly,
		PriorGeneration,
		CurrentView,
		ImageAttachment,
		Add,
		Attachment,
		Element,
		Image,
		Selection,
		TypeOnly,
		View,
		ViewModelFall,
		ViewModelJson,
		XAMLFromGeneration
	}
}
