/*
 * Rebuilds a XamlTree node's full XAML. ElementXaml is split at its first tag, Namespaces entries
 * missing from that tag are inserted, and the recursively rebuilt property elements, then
 * children, go between the opening tag and the rest of the markup.
 */
using System.Text;

namespace Uno.UI.HotDesign.Xaml;

internal static class XamlTreeExtensions
{
	/// <summary>
	/// Rebuilds the full XAML of a tree node, including its property elements, children and namespace declarations
	/// </summary>
	/// <param name="tree">The tree node to rebuild</param>
	/// <returns>The complete XAML content</returns>
	public static string BuildCompleteXaml(this XamlTree tree)
	{
		var xaml = tree.ElementXaml;
		var tagStart = xaml.IndexOf('<');
		if (tagStart < 0)
		{
			return xaml;
		}

		var tagEnd = xaml.IndexOf('>', tagStart);
		if (tagEnd < 0)
		{
			return xaml;
		}

		// A self-closing tag has no remainder; for "<Grid/>", tagEnd is 6 and xaml[5] is '/'.
		var isSelfClosing = xaml[tagEnd - 1] == '/';
		var openingTag = xaml.Substring(tagStart, tagEnd - tagStart + 1);
		var remainder = isSelfClosing ? string.Empty : xaml[(tagEnd + 1)..];

		if (tree.Namespaces is { Count: > 0 } namespaces)
		{
			var declarations = new StringBuilder();
			foreach (var (prefix, uri) in namespaces)
			{
				var declaration = string.IsNullOrEmpty(prefix)
					? $"xmlns=\"{uri}\""
					: $"xmlns:{prefix}=\"{uri}\"";

				// A declaration already written verbatim in the opening tag is skipped, so it is
				// not added twice.
				if (!openingTag.Contains(declaration, StringComparison.Ordinal))
				{
					declarations.Append(' ');
					declarations.Append(declaration);
				}
			}

			if (declarations.Length > 0)
			{
				// Declarations go just before "/>" or ">"; for "<Grid/>" (length 7), insertAt is
				// 5.
				var insertAt = openingTag.Length - (isSelfClosing ? 2 : 1);
				openingTag = openingTag.Insert(insertAt, declarations.ToString());
			}
		}

		if (isSelfClosing && tree.Children.Count == 0 && tree.PropertyElements.Count == 0)
		{
			return openingTag;
		}

		if (isSelfClosing)
		{
			// Nested content needs a closing tag, so the name runs from after '<' to the first
			// whitespace or '/'. For example, "<Grid x:Name="a"/>" becomes "<Grid x:Name="a">"
			// with remainder "</Grid>".
			var nameEnd = openingTag.IndexOfAny(new[] { ' ', '\t', '\r', '\n', '/' }, 1);
			remainder = $"</{openingTag[1..nameEnd]}>";
			openingTag = openingTag[..^2].TrimEnd() + ">";
		}

		var content = new StringBuilder();
		foreach (var propertyElement in tree.PropertyElements.Values)
		{
			content.Append(propertyElement.BuildCompleteXaml());
		}

		foreach (var child in tree.Children)
		{
			content.Append(child.BuildCompleteXaml());
		}

		return openingTag + content.ToString() + remainder;
	}
}
