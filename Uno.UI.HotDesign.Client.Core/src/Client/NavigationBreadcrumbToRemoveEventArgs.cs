/*
 * Carries the index of the breadcrumb that listeners should remove.
 */
namespace Uno.UI.HotDesign.Client
{
	internal class NavigationBreadcrumbToRemoveEventArgs : EventArgs
	{
		public int Index { get; }

		public NavigationBreadcrumbToRemoveEventArgs(int index)
		{
			Index = index;
		} 
	}
}
