/*
 * Parses a XAML fragment into typed values, wrapping it in a root element so that sibling elements
 * or bare text can parse. Text-only content goes to convertFromSimpleString, and each child
 * element goes to convertFromElement. Any exception returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Uno.UI.HotDesign;

internal static class XamlToObjectConverter
{
	public static IReadOnlyList<T> FromXaml<T>(string xamlValue, Func<string, IReadOnlyCollection<T>> convertFromSimpleString, Func<XElement, T> convertFromElement)
	{
		try
		{
			var root = XElement.Parse($"<root>{xamlValue}</root>");
			if (!root.HasElements)
			{
				return convertFromSimpleString(root.Value).ToArray();
			}
			var result = new List<T>();
			result.AddRange(root.Elements().Select(x =>
			{
				var obj = convertFromElement(x);
				return obj;
			}));
			return result;
		}
		catch
		{
			return Array.Empty<T>();
		}
	}
}
