/*
 * Parses XAML-style grid sizes such as "Auto", "*", "2.5*" and "40" into GridDefinition records.
 * The text comes either from a comma-separated list or from a RowDefinition or ColumnDefinition
 * element's size, min and max attributes. Both paths go through ParseMeasureValue, which returns
 * null for text it cannot parse.
 */
using System.Linq;
using System.Xml.Linq;

namespace Uno.UI.HotDesign;

internal static class GridDefinitionHelpers
{
	public static IReadOnlyCollection<GridDefinition> ParseCommaDelimitedString(string input)
	{
		var result = new List<GridDefinition>();
		// Segments that are empty after trimming are dropped, and unparsable ones are filtered
		// out. For example, "Auto, 2*, ,abc, 40" yields three definitions: Auto, Star 2 and Pixel
		// 40.
		result.AddRange(input.Split(',')
			.Select(part => part.Trim())
			.Where(part => !string.IsNullOrEmpty(part))
			.Select(ParseMeasureValue)
			.Where(x => x is not null)!);

		return result.AsReadOnly();
	}

	private static GridDefinition? ParseMeasureValue(string part)
	{
		// The match ignores case, so "auto" also works. The measure value is fixed at 1.
		if (string.Equals(part, "Auto", StringComparison.OrdinalIgnoreCase))
		{
			return new(GridUnitType: Microsoft.UI.Xaml.GridUnitType.Star)
			{
				MeasureValue = 1,
				GridUnitType = Microsoft.UI.Xaml.GridUnitType.Auto
			};
		}

		if (part.EndsWith('*'))
		{
			// Every '*' is removed, so a bare "*" becomes empty and parses as "1". If a starred
			// value fails to parse, as "x*" does, the pixel branch is not tried and null is
			// returned.
			var partCleaned = part.Replace("*", string.Empty, StringComparison.Ordinal);
			if (double.TryParse(
					partCleaned is null or { Length: 0 } ? "1" : partCleaned,
					System.Globalization.NumberFormatInfo.InvariantInfo,
					out var measureValue))
			{
				return new(GridUnitType: Microsoft.UI.Xaml.GridUnitType.Star)
				{
					MeasureValue = measureValue,
					GridUnitType = Microsoft.UI.Xaml.GridUnitType.Star
				};
			}
		}
		else if (double.TryParse(
					 part.Replace("*", string.Empty, StringComparison.Ordinal),
					 System.Globalization.NumberFormatInfo.InvariantInfo,
					 out var measureValue))
		{
			// A plain number parsed with the invariant culture becomes a pixel size, so "40" gives
			// Pixel 40.
			return new(GridUnitType: Microsoft.UI.Xaml.GridUnitType.Star)
			{
				MeasureValue = measureValue,
				GridUnitType = Microsoft.UI.Xaml.GridUnitType.Pixel
			};
		}

		return null;
	}

	public static GridDefinition ParseFromXElement(XElement element)
	{
		// Any element other than RowDefinition reads the Width, MinWidth and MaxWidth attributes.
		var isRowDefinition = element.Name.LocalName == "RowDefinition";
		var attributeName = isRowDefinition ? "Height" : "Width";
		var minAttributeName = isRowDefinition ? "MinHeight" : "MinWidth";
		var maxAttributeName = isRowDefinition ? "MaxHeight" : "MaxWidth";

		var sizeValue = element.Attribute(attributeName)?.Value ?? string.Empty;
		// A missing size attribute gives an empty string, which fails to parse, so the fallback
		// star definition is used.
		var definition = ParseMeasureValue(sizeValue) ?? new GridDefinition(GridUnitType: Microsoft.UI.Xaml.GridUnitType.Star);

		// Parse Max constraint
		if (element.Attribute(maxAttributeName)?.Value is { Length: > 0 } maxValue &&
			double.TryParse(maxValue, System.Globalization.NumberFormatInfo.InvariantInfo, out var max))
		{
			// Min and Max are applied only when the attribute is non-empty and parses with the
			// invariant culture. Otherwise the definition keeps its existing value.
			definition = definition with { Max = max };
		}

		// Parse Min constraint
		if (element.Attribute(minAttributeName)?.Value is { Length: > 0 } minValue &&
			double.TryParse(minValue, System.Globalization.NumberFormatInfo.InvariantInfo, out var min))
		{
			definition = definition with { Min = min };
		}

		return definition;
	}
}
