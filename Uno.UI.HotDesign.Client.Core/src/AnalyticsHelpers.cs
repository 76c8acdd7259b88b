/*
 * Maps a Hot Design message to the analytics event it counts as. Related message types share one
 * event, such as both move messages or both add messages, and any other message yields null,
 * meaning no event.
 */
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

internal static class AnalyticsHelpers
{
	public static AnalyticsEvent? ToAnalyticsEvent(this HotDesignMessage message)
		=> message switch
		{
			ChangeMultiplePropertiesMessage => AnalyticsEvent.ChangeProperties,
			MoveElementsMessage or MoveElementInXamlMessage => AnalyticsEvent.MoveElement,
			ApplyTemplateMessage => AnalyticsEvent.ApplyTemplate,
			DeleteElementMessage => AnalyticsEvent.DeleteElement,
			AddPropertyElementMessage or AddElementMessage => AnalyticsEvent.AddElement,
			AddParentToElementMessage => AnalyticsEvent.AddParent,
			_ => null
		};
}
