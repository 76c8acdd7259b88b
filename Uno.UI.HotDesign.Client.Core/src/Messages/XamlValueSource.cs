/*
 * Classifies where a XAML property value comes from; None is 0, the default value.
 */
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.MessageRouting;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal enum XamlValueSource
{
	None,
	Literal,
	Binding,
	XBind,
	StaticResource,
	ThemeResource,

	ResponsiveExtension,

	AncestorBinding,

	ItemsControlBinding
}
