using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Uno.UI.HotDesign.Xaml;

internal static partial class XamlParser
{
	/// <summary>
	/// Equality and hashing both defer to XamlPropertyName itself, so the property-element
	/// dictionary keys behave exactly like the struct's own equality.
	/// </summary>
	private sealed class XamlPropertyNameComparer : IEqualityComparer<XamlPropertyName>
	{
		public static readonly XamlPropertyNameComparer Instance = new();

		public bool Equals(XamlPropertyName x, XamlPropertyName y)
			=> x.Equals(y);

		public int GetHashCode(XamlPropertyName obj)
			=> obj.GetHashCode();
	}
	/// <summary>
	/// Removes design-time elements from XAML content.
	/// </summary>
	/// <param name="source">The XAML content.</param>
	/// <param name="xamlToRemove">The XAML snippet to remove.</param>
	/// <returns>The XAML content with the specified snippet removed.</returns>
	internal static string RemoveXaml(string source, string xamlToRemove)
	{
		// Helper to convert literal input into a flexible regex pattern
		string ToFlexiblePattern(string input)
		{
			// Escape regex special characters first
			string escaped = Regex.Escape(input);

			// Replace escaped whitespace sequences with \s*
			escaped = Regex.Replace(escaped, @"(?:\\[nrtf\v ])+", @"\s*");

			// Allow optional spaces around '=' in attributes
			escaped = Regex.Replace(escaped, @"\s*=\s*", @"\s*=\s*");

			// Allow optional spaces/newlines before '/>' in self-closing tags
			escaped = escaped.Replace("/>", @"\s*/>");

			// Finally, allow any leading/trailing whitespace around the whole pattern
			return @"\s*" + escaped + @"\s*";
		}

		if (string.IsNullOrWhiteSpace(source))
		{
			return string.Empty;
		}

		if (string.IsNullOrWhiteSpace(xamlToRemove))
		{
			return source;
		}

		// 1) Try exact replace first
		string exact = source.Replace(xamlToRemove, string.Empty, StringComparison.Ordinal);
		// A changed length is the cheap signal that at least one exact occurrence was removed;
		// every occurrence is removed, not only the first.
		if (source.Length != exact.Length)
		{
			return exact;
		}

		// 2) If input isn't an element (e.g., attribute), bail out early
		var isElementMatch = OpeningTagRegex().Match(xamlToRemove);
		// Only snippets that start with an opening tag get the whitespace-tolerant match, so
		// attribute fragments that did not match exactly leave the source unchanged.
		if (!isElementMatch.Success)
		{
			return source;
		}

		// 3) Build flexible regex and remove using Regex.Replace once
		// convert literal input to flexible regex pattern
		string flexiblePattern = ToFlexiblePattern(xamlToRemove);

		// The flexible pattern can backtrack on long markup, so the three-second timeout bounds
		// the cost; a timeout throws RegexMatchTimeoutException to the caller.
		string result = Regex.Replace(
			source,
			flexiblePattern,
			string.Empty,
			RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant,
			TimeSpan.FromMilliseconds(3000));

		return result;
	}
}
