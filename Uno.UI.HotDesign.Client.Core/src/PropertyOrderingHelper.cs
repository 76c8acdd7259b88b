/*
 * Supplies sort keys for property categories. Overrides in the shared, mutable CustomCategories
 * are checked first, and fixed defaults apply otherwise.
 */
using System;
using System.Collections.Generic;

#nullable enable

namespace Uno.UI.HotDesign;

internal class PropertyOrderingHelper
{
	public static int DefaultPropertyOrder { get; } = 0x64; // 100

	public static IDictionary<string, int> CustomCategories { get; } = new Dictionary<string, int>(StringComparer.Ordinal);

	public static IDictionary<string, int> CustomProperties { get; } = new Dictionary<string, int>(StringComparer.Ordinal);

	public static int GetCategoryOrder(string category)
	{
		if (CustomCategories.TryGetValue(category!, out int categoryValue))
		{
			return categoryValue;
		}

		return GetDefaultCategoryOrder(category);
	}

	/// <summary>
	/// Lower values sort first. An empty category gets 0, and known names get 10 to 110 in steps of
	/// 10, skipping 80. A null or unknown category gets 120.
	/// </summary>
	public static int GetDefaultCategoryOrder(string? category) =>
		category switch
		{
			"" => 0,

			"Identity" => 0xA, // 10
			"Common" => 0x14, // 20
			"Interactions" => 0x1E, // 30
			"Layout" => 0x28, // 40
			"Appearance" => 0x32, // 50
			"Text" => 0x3C, // 60
			"Events" => 0x46, // 70
			"Automation" => 0x5A, // 90
			"Transform" => 0x64, // 100
			"Miscellaneous" => 0x6E, // 110

			_ => 0x78 // 120
		};
}
