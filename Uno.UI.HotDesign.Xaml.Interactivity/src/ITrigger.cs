/*
 * Extends the behavior contract with a read-only collection of actions.
 */
namespace Uno.UI.HotDesign.Xaml.Interactivity
{
	interface ITrigger : IBehavior
	{
		ActionCollection Actions { get; }
	}
}
