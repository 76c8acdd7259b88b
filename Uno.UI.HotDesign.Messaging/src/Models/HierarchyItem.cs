/*
 * Models one node of a designer hierarchy tree as an immutable record that is sent as JSON, with
 * nested Children arrays forming the tree. Most members carry JsonIgnore with WhenWritingDefault
 * or WhenWritingNull, so false flags, None drop targets and null references are left out of the
 * payload, while ElementName and PropertyName are always written. The computed ElementIdentifier
 * and DisplayName are excluded from JSON and rebuilt from ElementIdentifierWithPath, ElementName
 * and PropertyName on each read. DebugString and the nested proxy feed the debugger display.
 */
using System.Diagnostics;
using System.Text.Json.Serialization;
using Uno.UI.RemoteControl;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Models;

[DebuggerTypeProxy(typeof(HierarchyItemDebuggerProxy))]
[DebuggerDisplay("{DebugString(),nq}")]
internal record HierarchyItem(
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	HierarchyItemType ItemType,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	bool IsReadOnly,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	bool IsSelected,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	bool IsSelectable,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	bool IsInTemplate,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	bool IsCollapsed,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	ElementIdentifierWithPath? ElementIdentifierWithPath = null,
	string? ElementName = null,
	PropertyName? PropertyName = null,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	DropTargetType DropTargetType = DropTargetType.None,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	bool CanEditAsUserControl = false,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	bool HasDesignTimeData = false,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	TypeOnlyPropertyValue[]? SupportedTypes = null,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	HierarchyItem[]? Children = null)
{
	[JsonIgnore]
	public ElementIdentifier? ElementIdentifier => ElementIdentifierWithPath?.SelectionIdentifier;

	/// <summary>
	/// The text depends on the item type. An Element with a valid identifier of type Button named
	/// Ok gives "[Button] Ok"; with no name, Trim drops the trailing space and leaves "[Button]";
	/// without a valid identifier it gives "[Ok]". A TemplateRoot for property Template gives
	/// "[Button.Template]" or "[.Template]". Any type other than these and Property yields an empty
	/// string.
	/// </summary>
	[JsonIgnore]
	public string DisplayName
		=> ItemType switch
		{
			HierarchyItemType.Element => ElementIdentifier?.IsValid == true
				? $"[{ElementIdentifier?.ElementTypeName}] {ElementName}".Trim()
				: $"[{ElementName}]",
			HierarchyItemType.TemplateRoot => ElementIdentifier?.IsValid == true
				? $"[{ElementIdentifier?.ElementTypeName}.{PropertyName}]".Trim()
				: $"[.{PropertyName}]".Trim(),
			HierarchyItemType.Property => PropertyName?.ToString() ?? string.Empty,
			_ => string.Empty
		};

	internal string DebugString()
	{
		var selected = IsSelected ? "[Selected]" : string.Empty;
		var shadow = ElementIdentifier?.IsShadow == true
			? "[**SHADOW ELEMENT**]"
			: string.Empty;
		// This is also shown when there is no identifier at all, since a null IsValid does not
		// compare equal to true.
		var noSources = ElementIdentifier?.IsValid == true
			? string.Empty
			: "[NO SOURCES]";
		var dropTarget = DropTargetType == DropTargetType.None
			? string.Empty
			: $"[Drop: {DropTargetType}]";
#pragma warning disable RS0030
		var elementIdentifier = ElementIdentifierWithPath != null
			? $"->{ElementIdentifierWithPath}"
			: string.Empty;
#pragma warning restore RS0030

		return $"{selected}{DisplayName}({ItemType}){shadow}{noSources}{dropTarget}{elementIdentifier}";
	}

	/// <summary>
	/// A proxy for debugging purposes that displays the item's children as a tree.
	/// </summary>
	internal class HierarchyItemDebuggerProxy
	{
		private HierarchyItem _item;

		public HierarchyItemDebuggerProxy(HierarchyItem item)
		{
			_item = item;
		}

		public ElementIdentifierWithPath? Target => _item.ElementIdentifierWithPath;

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		public HierarchyItem[] Children => _item.Children?.ToArray() ?? [];
	}
}
