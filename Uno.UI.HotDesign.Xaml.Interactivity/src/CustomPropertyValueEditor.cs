/*
 * Defines four editor kinds as an enum; values number from zero in declaration order.
 */
namespace Uno.UI.HotDesign.Xaml.Interactivity
{
	enum CustomPropertyValueEditor
	{
		Storyboard,
		StateName,
		ElementBinding,
		PropertyBinding
	}
}
