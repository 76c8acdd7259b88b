/*
 * Declares one method that takes a sender and a parameter and returns an object.
 */
namespace Uno.UI.HotDesign.Xaml.Interactivity
{
	interface IAction
	{
		object Execute(object sender, object parameter);
	}
}
