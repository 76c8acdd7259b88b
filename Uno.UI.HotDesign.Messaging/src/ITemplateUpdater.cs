/*
 * A contract with one method, NavigateToEditorsIndex, which takes a start index to remove from.
 */
namespace Uno.UI.HotDesign;

internal interface ITemplateUpdater
{
	void NavigateToEditorsIndex(int startIndexToRemove);
}
