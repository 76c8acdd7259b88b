/*
 * Declares attaching to and detaching from a dependency object, plus a separate interface with a
 * settable associated object.
 */
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Xaml.Interactivity
{
	interface IBehavior
	{
		DependencyObject AssociatedObject { get; }
		void Attach(DependencyObject associatedObject);
		void Detach();
	}

	interface IBehavior2
	{
		DependencyObject AssociatedObjectWeak
		{
			get;
			set;
		}
	}
}
