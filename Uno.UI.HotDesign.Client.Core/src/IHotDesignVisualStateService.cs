/*
 * Lets subscribers observe HotDesignVisualState changes through one nullable StateChanged event.
 */
namespace Uno.UI.HotDesign;

internal interface IHotDesignVisualStateService
{
	event EventHandler<HotDesignVisualState>? StateChanged;
}
