// Text helpers of the XAML engine (design-time stripping, indentation, attribute ends, Sxid pattern, encoding), written from their callers.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Uno.UI.HotDesign.Xaml;

internal static partial class XamlHelper
{
	/// <summary>x: properties that do not need a hot reload when changed (code-generation hints only).</summary>
	public static readonly IReadOnlySet<string> XPropertiesToBeIgnoredByHR = new HashSet<string>(StringComparer.Ordinal) { "FieldModifier", "DeferLoadStrategy", "Phase" };

	[GeneratedRegex(@"\sSxid\s*=\s*[""'](?<SxidValue>[^""']*)[""']", RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant, 3000)]
	public static partial Regex ShadowIdentifierXamlAttribute();

	/// <summary>Removes attributes and xmlns declarations of the design-time prefixes (default: d and mc), and those prefixes from mc:Ignorable.</summary>
	public static string RemoveDesignTimeAttributesFromXaml(string xaml, IReadOnlyDictionary<string, string>? designTimeNamespaces = null)
	{
		if (string.IsNullOrEmpty(xaml))
		{
			return xaml;
		}

		var prefixes = (designTimeNamespaces ?? NamespaceHelper.ExtractDesignTimeNamespaces(new Dictionary<string, string>())).Keys.Where(p => p.Length > 0).ToList();
		if (prefixes.Count == 0)
		{
			return xaml;
		}

		var alt = string.Join('|', prefixes.Select(Regex.Escape));
		var timeout = TimeSpan.FromMilliseconds(3000);
		// Trim the removed prefixes out of any *:Ignorable list first, dropping the attribute when nothing is left.
		xaml = Regex.Replace(xaml, @"\s+[\w.]+:Ignorable\s*=\s*(?<q>[""'])(?<v>[^""']*)\k<q>", m =>
		{
			var kept = m.Groups["v"].Value.Split(' ', StringSplitOptions.RemoveEmptyEntries).Where(p => !prefixes.Contains(p)).ToList();
			return kept.Count == 0 ? string.Empty : m.Value.Replace(m.Groups["v"].Value, string.Join(' ', kept), StringComparison.Ordinal);
		}, RegexOptions.CultureInvariant, timeout);
		return Regex.Replace(xaml, $@"\s+(?:xmlns:(?:{alt})|(?:{alt}):[\w.]+)\s*=\s*(?:""[^""]*""|'[^']*')", string.Empty, RegexOptions.CultureInvariant, timeout);
	}

	/// <summary>Indentation for a child of the element on line <paramref name="index"/>: its indentation plus one unit (a tab when it uses tabs, else four spaces).</summary>
	public static string GetIndentedSubElement(IReadOnlyList<string> lines, int index)
	{
		var leading = lines[index].GetLeadingWhitespace().ToString();
		return leading + (leading.Contains('\t') ? "\t" : "    ");
	}

	/// <summary>0-based index of the line where the attribute at <paramref name="attributeLineInfo"/> ends its value, or -1 when it ends on its own line.</summary>
	public static int GetEndParameterLineIndex(List<string> lines, IXmlLineInfo attributeLineInfo)
	{
		var line = attributeLineInfo.LineNumber - 1;
		var pos = attributeLineInfo.LinePosition - 1;
		char quote = '\0';
		for (var i = line; i < lines.Count; i++, pos = 0)
		{
			for (var j = pos; j < lines[i].Length; j++)
			{
				var c = lines[i][j];
				if (quote == '\0')
				{
					if (c is '"' or '\'')
					{
						quote = c;
					}
				}
				else if (c == quote)
				{
					return i == line ? -1 : i;
				}
			}
		}

		return -1;
	}

	/// <summary>Escapes text for XAML content, or for an attribute value when <paramref name="isAttribute"/> (quotes and line breaks too).</summary>
	public static string EncodeXamlText(string text, bool isAttribute)
	{
		var sb = new StringBuilder(text.Length);
		foreach (var c in text)
		{
			sb.Append(c switch
			{
				'&' => "&amp;",
				'<' => "&lt;",
				'>' => "&gt;",
				'"' when isAttribute => "&quot;",
				'\n' when isAttribute => "&#xA;",
				'\r' when isAttribute => "&#xD;",
				'\t' when isAttribute => "&#x9;",
				_ => c.ToString(),
			});
		}

		return sb.ToString();
	}

	public static void AddPropertyToXamlString(string name, string value, StringBuilder sb)
		=> sb.Append(' ').Append(name).Append("=\"").Append(EncodeXamlText(value, true)).Append('"');

	/// <summary>Writes the value unless it is NaN (or infinite when <paramref name="skipInfinity"/>).</summary>
	public static void AddNonNaNDoublePropertyToXamlString(string name, double value, StringBuilder sb, bool skipInfinity = false)
	{
		if (!double.IsNaN(value) && !(skipInfinity && double.IsInfinity(value)))
		{
			AddPropertyToXamlString(name, value.ToString(CultureInfo.InvariantCulture), sb);
		}
	}

	/// <summary>On XAML split into space-separated tokens, replaces the attribute <paramref name="name"/> or inserts it after the element name.</summary>
	public static string[] InsertOrReplaceXamlAttribute(this string[] xamlAttributes, string name, string value)
	{
		var attribute = $"{name}=\"{EncodeXamlText(value, true)}\"";
		var list = xamlAttributes.ToList();
		var index = list.FindIndex(a => a.StartsWith(name + "=", StringComparison.Ordinal));
		if (index >= 0)
		{
			// The old value may span several tokens: drop them up to the closing quote, keeping what follows it (e.g. "/>").
			var rest = list[index][(list[index].IndexOf('"') + 1)..];
			while (!rest.Contains('"') && index + 1 < list.Count)
			{
				rest = list[index + 1];
				list.RemoveAt(index + 1);
			}

			list[index] = attribute + rest[(rest.IndexOf('"') + 1)..];
		}
		else if (list.Count > 0 && list[0].EndsWith("/>", StringComparison.Ordinal))
		{
			list[0] = list[0][..^2];
			list.Insert(1, attribute + "/>");
		}
		else
		{
			list.Insert(Math.Min(1, list.Count), attribute);
		}

		return [.. list];
	}
}

internal static class WhitespaceExtensions
{
	public static ReadOnlySpan<char> GetLeadingWhitespace(this string line)
	{
		var span = line.AsSpan();
		return span[..(span.Length - span.TrimStart().Length)];
	}

	/// <summary>Removes <paramref name="whitespace"/> from the start of the line when it starts with it; otherwise (or when null) all leading whitespace.</summary>
	public static string RemoveLeadingWhitespace(this string line, string? whitespace = null)
		=> whitespace is { Length: > 0 } && line.StartsWith(whitespace, StringComparison.Ordinal) ? line[whitespace.Length..] : line.TrimStart();
}

/// <summary>Read-only view over a list, without copying.</summary>
internal sealed class ReadOnlyListWrapper<T>(IList<T> list) : IReadOnlyList<T>
{
	public T this[int index] => list[index];

	public int Count => list.Count;

	public IEnumerator<T> GetEnumerator() => list.GetEnumerator();

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => list.GetEnumerator();
}
