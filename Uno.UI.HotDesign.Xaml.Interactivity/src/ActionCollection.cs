// Collection of the actions a trigger runs: a DependencyObjectCollection that accepts only IAction items.
using Microsoft.UI.Xaml;
using Windows.Foundation.Collections;

namespace Uno.UI.HotDesign.Xaml.Interactivity
{
	sealed class ActionCollection : DependencyObjectCollection
	{
		public ActionCollection()
		{
			// Subscribing in the constructor means every change to the collection passes through
			// the type check.
			VectorChanged += OnVectorChanged;
		}

		private void OnVectorChanged(IObservableVector<DependencyObject> sender, IVectorChangedEventArgs e)
		{
			// Inserts and replacements check only the item at e.Index, and removals are not
			// checked because they cannot add a non-action.
			if (e.CollectionChange is CollectionChange.ItemInserted or CollectionChange.ItemChanged && sender[(int)e.Index] is not IAction)
			{
				throw new InvalidOperationException("ActionCollection accepts only IAction items.");
			}
			// A Reset reports no single index, so every remaining item is checked.
			if (e.CollectionChange == CollectionChange.Reset && sender.Any(item => item is not IAction))
			{
				throw new InvalidOperationException("ActionCollection accepts only IAction items.");
			}
		}
	}
}
