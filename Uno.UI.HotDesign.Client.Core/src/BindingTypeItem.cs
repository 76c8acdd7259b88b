/*
 * Defines the fixed set of binding kinds the designer offers. Each one pairs a display name, a
 * hint shown to the user and the XamlValueSource it maps to.
 */
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Logic;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

[Bindable]
internal class BindingTypeItem(string name, string hintText, XamlValueSource source)
{
	public string Name { get; } = name;

	public string HintText { get; } = hintText;

	public XamlValueSource Source { get; } = source;

	internal static BindingTypeItem None { get; } = new(nameof(None), string.Empty, XamlValueSource.None);
	internal static BindingTypeItem Binding { get; } = new(nameof(Binding), "Classic runtime binding", XamlValueSource.Binding);
	/// <summary>
	/// Its Name is "x:Bind" rather than the property name. BindingHelper compares binding-type
	/// strings against this Name to choose the x:Bind default mode and source rules.
	/// </summary>
	internal static BindingTypeItem XBind { get; } = new("x:Bind", "Compile-time binding", XamlValueSource.XBind);
	internal static BindingTypeItem AncestorBinding { get; } = new(nameof(AncestorBinding), "Hierarchical binding", XamlValueSource.AncestorBinding);
	internal static BindingTypeItem ItemsControlBinding { get; } = new(nameof(ItemsControlBinding), "Collection-based binding", XamlValueSource.ItemsControlBinding);
}
