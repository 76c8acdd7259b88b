// Added: the context-menu overload that describes the element by its place in the layout (Uno.UI.HotDesign.Client preview overlay calls it).
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

internal static partial class ContextMenuHelper
{
	// A root can be neither deleted nor wrapped in a parent; only an element inside a layout panel shows its parent.
	public static bool TryPopulateContextMenu(IMessageBrokerRegistration broker, MenuFlyout flyout, Style itemStyle, Style? subMenuStyle, string elementName, ElementIdentifierWithPath? currentElementIdentifier,
		ElementIdentifier? parentElementId, bool isChildOfGrid, bool isParentAnyLayout, bool isRoot, bool hasChildren, IReadOnlyCollection<ToolboxItem>? toolboxItems, bool isPreview)
		=> TryPopulateContextMenu(broker, flyout, itemStyle, subMenuStyle!, elementName, currentElementIdentifier, parentElementId,
			canDelete: !isRoot, canAddParent: !isRoot, canDisplayParent: isChildOfGrid || isParentAnyLayout, canEditableUserControl: isPreview, templates: toolboxItems, isPreviewEdit: isPreview);
}
