/*
 * Carries a ToolboxItem across drag and drop as text: the item is serialized and tagged with a
 * fixed prefix. On drop, the text is read, checked for that prefix, stripped of it and
 * deserialized. Text without the prefix, or text that fails to deserialize, yields null, so drops
 * from other sources are ignored.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Models;
using Windows.ApplicationModel.DataTransfer;
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Uno.UI.HotDesign;

/// <summary>
/// Extensions methods for <see cref="ToolboxItem"/>
/// </summary>
internal static class DragEventArgsExtensions
{
	private const string DragTextPrefix = "UnoHotDesign--";

	public static string ToDragArgsData(this ToolboxItem designItem)
		=> DragTextPrefix + Serializer.Serialize(designItem);

	public static async Task<ToolboxItem?> ToDesignItem(this DragEventArgs dragArgs)
	{
		var designItemText = await dragArgs.GetDesignItemText();

		if (designItemText is not null)
		{
			try
			{
				return Serializer.Deserialize<ToolboxItem>(designItemText);
			}
			catch
			{
				// Not a toolbox item
			}
		}

		return null;
	}

	private static async Task<string?> GetDesignItemText(this DragEventArgs dragArgs)
	{
		var data = dragArgs.DataView;
		// When the event's view has no text, the data package's own view is tried instead.
		if (!data.AvailableFormats.Contains(StandardDataFormats.Text, StringComparer.Ordinal))
		{
			data = dragArgs.Data.GetView();
		}

		if (data.AvailableFormats.Contains(StandardDataFormats.Text, StringComparer.Ordinal) &&
			await data.GetDataAsync(StandardDataFormats.Text) is { } dataValue &&
			dataValue.ToString() is { } dataValueStr &&
			dataValueStr.StartsWith(DragTextPrefix, StringComparison.Ordinal)
		)
		{
			// Removes only the prefix and keeps the rest, which is the serialized item.
			return dataValueStr.Substring(DragTextPrefix.Length, dataValueStr.Length - DragTextPrefix.Length);
		}

		return null;
	}
}
