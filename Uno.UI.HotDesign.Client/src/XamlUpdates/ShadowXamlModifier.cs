using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.XamlUpdates;

/// <summary>
/// Allows modifying a piece of xaml without any actual file backing the xaml.
/// Failures are logged as errors.
/// </summary>
internal sealed class ShadowXamlModifier : IXamlFileActions
{

	// the original xaml file content
	// its results will not change for a given path so there's no need to 
	// store results in a dictionary
	private readonly string _originalXaml;

	// the modified xaml files
	private string _modifiedXaml;

	// the xaml file modifier, allows modification without any actual xaml file
	// backing it
	private readonly XamlFileModifier _xamlFileModifier;

	/// <summary>
	/// Every result handed back to callers has its namespaces stripped again, since they were added
	/// only so the markup can be parsed.
	/// </summary>
	private string ModifiedXaml
		=> XamlParser.ClearNamespaces(_modifiedXaml);

	// namespaces to add to the xaml file
	private readonly IReadOnlyDictionary<string, string>? _namespaces;

	/// <summary>
	/// Wraps a markup fragment so the file modifier can edit it as if it were a file; this class
	/// acts as its own file source and sink.
	/// </summary>
	public ShadowXamlModifier(string xamlToAdd, IReadOnlyDictionary<string, string>? namespaces = null)
	{
		_modifiedXaml = string.Empty;
		// always reconstruct original xaml because namespaces may be different
		_originalXaml = XamlParser.AddNamespaces(xamlToAdd, namespaces, false);
		_namespaces = namespaces;
		// The modifier reads through GetDocument and writes through WriteDocument on this
		// instance, so the fields it uses are set first.
		_xamlFileModifier = new(this);
	}

	/// <summary>
	/// Content takes precedence over attached when both flags are set.
	/// </summary>
	public string SetPropertyValue(string attributeName, string attributeValue, bool isContent = false, bool isAttached = false)
	{
		var propertyType = isContent ? PropertyType.ContentProperty : isAttached ? PropertyType.AttachedProperty : PropertyType.Normal;

		if (!_xamlFileModifier.TrySetProperty(XamlQuerier.InMemoryPathRootLocation, attributeName, attributeValue, propertyType, _namespaces, out var reason))
		{
			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError($"Failed to set property in XamlPropertyModifier({attributeName}, {attributeValue}) : {reason}");
			}
			// On failure the unmodified original markup is returned, with namespaces included, not
			// the last successful edit.
			return _originalXaml;
		}

		// Each call starts from the original markup, since GetDocument always returns it, so
		// earlier edits are not accumulated.
		return ModifiedXaml;
	}

	/// <summary>
	/// Removes every occurrence of the attribute anywhere in the markup, not just on the root
	/// element.
	/// </summary>
	public string GetWithoutShadowXamlInlineAttribute()
	{
		return RemoveInlineAttributeProperty("Sxid", true);
	}

	/// <summary>
	/// When adding fails, the error is logged and the result of the last successful write is
	/// returned; before any write this is the empty string.
	/// </summary>
	public string AddChild(string childXaml)
	{
		if (!_xamlFileModifier.TryAddXaml(XamlQuerier.InMemoryPathRootLocation, childXaml, _namespaces, out var reason))
		{
			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError($"Failed to add child in ShadowXamlModifier({childXaml}) : {reason}");
			}
		}
		return ModifiedXaml;
	}

	#region IXamlFileActions members
	/// <summary>
	/// Any path is reported as existing, because the only document is the in-memory fragment.
	/// </summary>
	public bool FileExists(string path)
		=> true;

	/// <summary>
	/// Always hands back the original markup, whatever path is asked for.
	/// </summary>
	public CodeDocument? GetDocument(string path)
		=> new CodeDocument(_originalXaml.AsMemory(), path, string.Empty);

	public void WriteDocument(CodeDocument document)
		=> _modifiedXaml = document.ToString();
	#endregion

	// remove inlineProperty from xaml
	public string RemoveInlineAttributeProperty(string attributeName, bool removeAll = false)
	{
		// With removeAll false, only the root opening tag is edited, so the same attribute on
		// children is kept.
		if (!removeAll)
		{
			// 1. find first opening tag end
			var firstElementEnd = FindFirstOpeningTagEnd(_originalXaml);
			if (firstElementEnd == -1)
			{
				// Malformed or self-closing tag with no '>'
				return _originalXaml;
			}

			// 2. split attributes and child elements
			var firstOpeningTag = _originalXaml.Substring(0, firstElementEnd);
			// Keeps the part after the first tag, including the '>', unchanged.
			var childrenContent = _originalXaml.Substring(firstElementEnd, _originalXaml.Length - firstElementEnd);

			// 3. remove attribute from attributes
			var modifiedAttributes = RemoveAttributeFromXaml(firstOpeningTag, attributeName, false);

			// 4. recombine
			return modifiedAttributes + childrenContent;
		}

		return RemoveAttributeFromXaml(_originalXaml, attributeName, true);
	}

	/// <summary>
	/// Matches on plain text, so "Name" also matches inside "x:Name" or "MyName". A missing closing
	/// quote stops the search and leaves the markup as it is.
	/// </summary>
	private string RemoveAttributeFromXaml(string xaml, string attributeName, bool removeAllOccurrences = false)
	{
		if (string.IsNullOrWhiteSpace(attributeName))
		{
			return xaml;
		}

		var xmlString = xaml;
		// Only the form name=" or name=' with no spaces around '=' is recognized.
		var doubleQuotePattern = $@"{attributeName}=""";
		var singleQuotePattern = $@"{attributeName}='";

		bool foundAndRemoved;
		do
		{
			foundAndRemoved = false;
			int firstMatch = int.MaxValue;
			char quoteChar = '\0';
			int patternStart = -1;

			int doubleQuoteIndex = xmlString.AsSpan().IndexOf(doubleQuotePattern.AsSpan(), StringComparison.Ordinal);
			int singleQuoteIndex = xmlString.AsSpan().IndexOf(singleQuotePattern.AsSpan(), StringComparison.Ordinal);

			// Whichever quote style appears first in the text is removed first.
			if (doubleQuoteIndex >= 0 && doubleQuoteIndex < firstMatch)
			{
				firstMatch = doubleQuoteIndex;
				quoteChar = '"';
				patternStart = doubleQuoteIndex;
			}

			if (singleQuoteIndex >= 0 && singleQuoteIndex < firstMatch)
			{
				firstMatch = singleQuoteIndex;
				quoteChar = '\'';
				patternStart = singleQuoteIndex;
			}

			if (patternStart >= 0)
			{
				int patternLength = quoteChar == '"' ? doubleQuotePattern.Length : singleQuotePattern.Length;
				int valueStart = patternStart + patternLength;
				// If no closing quote is found, IndexOf gives -1 and valueEnd falls below
				// valueStart, so nothing is removed.
				int valueEnd = xmlString.AsSpan(valueStart).IndexOf(quoteChar) + valueStart;

				if (valueEnd >= valueStart)
				{
					xmlString = RemoveAttributeOccurrence(xmlString, patternStart, valueEnd + 1, attributeName);
					foundAndRemoved = true;
				}
			}

		} while (foundAndRemoved && removeAllOccurrences != false);

		return xmlString;
	}

	/// <summary>
	/// Removes a single attribute occurrence, handling surrounding whitespace.
	/// </summary>
	private static string RemoveAttributeOccurrence(string xaml, int attributeStart, int attributeEnd, string attributeName)
	{
		var xml = xaml.AsSpan();
		// Find preceding whitespace start
		int precedingWhitespaceStart = attributeStart;
		for (int i = attributeStart - 1; i >= 0 && char.IsWhiteSpace(xml[i]); i--)
		{
			precedingWhitespaceStart = i;
		}

		// Find following whitespace end
		int followingWhitespaceEnd = attributeEnd;
		for (int i = attributeEnd; i < xml.Length; i++)
		{
			var c = xml[i];
			if (c != ' ' && c != '\t')
			{
				break;
			}
			followingWhitespaceEnd = i + 1;
		}

		var before = xml[..precedingWhitespaceStart];
		var after = xml[followingWhitespaceEnd..];
		// The whitespace that came before the attribute is kept so that DetermineSeparator can
		// choose how to rejoin the two sides.
		var removedWhitespace = xml[precedingWhitespaceStart..attributeStart];

		// Determine if this is the first attribute (preceded by element name)
		var isFirstAttribute = IsFirstAttributeAfterElementName(xml, precedingWhitespaceStart);

		// Determine separator
		var separator = DetermineSeparator(before, after, removedWhitespace, isFirstAttribute);

		if (separator.Length == 0)
		{
			return $"{before}{after}";
		}

		return $"{before}{separator.AsSpan()}{after}";
	}

	/// <summary>
	/// Determines if attribute is first after element name (no other attributes before it).
	/// </summary>
	private static bool IsFirstAttributeAfterElementName(ReadOnlySpan<char> xaml, int precedingWhitespaceStart)
	{
		// Walk backwards from whitespace to find element start
		for (int i = precedingWhitespaceStart - 1; i >= 0; i--)
		{
			char c = xaml[i];
			if (c == '<')
			{
				return true; // Found element start, this is first attribute
			}
			if (c == '"' || c == '\'')
			{
				return false; // Found quote, there's a previous attribute value
			}
			if (c == '=')
			{
				return false; // Found equals sign, there's a previous attribute
			}
		}
		return true; // Reached beginning, treat as first
	}

	/// <summary>
	/// Determines the separator/whitespace after removing an attribute occurrence.
	/// </summary>
	private static string DetermineSeparator(ReadOnlySpan<char> before, ReadOnlySpan<char> after, ReadOnlySpan<char> removedWhitespace, bool isFirstAttribute)
	{
		// At either end of the string no separator is needed.
		if (before.Length == 0 || after.Length == 0)
		{
			return string.Empty;
		}

		bool beforeEndsWithWhitespace = char.IsWhiteSpace(before[^1]);
		bool afterStartsWithWhitespace = char.IsWhiteSpace(after[0]);

		// Removal right before the tag close
		if (after.StartsWith("/>".AsSpan()) ||
			after.StartsWith(">".AsSpan()))
		{
			if (beforeEndsWithWhitespace)
			{
				return string.Empty;
			}

			// First attribute removed on a single line before '>': no separator
			if (isFirstAttribute && after.StartsWith(">".AsSpan()) && removedWhitespace.Length > 0 &&
				!removedWhitespace.Contains('\r') && !removedWhitespace.Contains('\n'))
			{
				return string.Empty;
			}

			if (after.StartsWith("/>".AsSpan()))
			{
				if ((removedWhitespace.Contains('\t') || removedWhitespace.Contains(' ')) &&
					!removedWhitespace.Contains('\r') && !removedWhitespace.Contains('\n'))
				{
					// Keep a single space or tab before a self-closing end on the same line
					return removedWhitespace.Contains('\t') && !removedWhitespace.Contains(' ') ? "\t" : " ";
				}
			}
			else if (after.StartsWith(">".AsSpan()))
			{
				// Drop whitespace spanning lines before '>'
				if (removedWhitespace.Contains('\r') || removedWhitespace.Contains('\n'))
				{
					return string.Empty;
				}
			}

			// Any remaining removed whitespace before a tag close collapses to one space.
			return removedWhitespace.Length > 0 ? " " : string.Empty;
		}

		// Removal between attributes
		if (beforeEndsWithWhitespace || afterStartsWithWhitespace)
		{
			return string.Empty;
		}

		// Both sides touch, as in `a="1"x="2"`, so a space is put back to keep them separate.
		return " ";
	}

	/// <summary>
	/// Finds the end of the first XML opening tag, handling quotes correctly.
	/// </summary>
	private int FindFirstOpeningTagEnd(string xaml)
	{
		var xml = xaml.AsSpan();
		bool inQuote = false;
		char quoteChar = '\0';
		bool sawTagStart = false;

		for (int i = 0; i < xml.Length; i++)
		{
			char c = xml[i];

			if (c == '<' && !sawTagStart)
			{
				// Start of opening tag
				sawTagStart = true;
				continue;
			}

			// If we're parsing the tag
			if (sawTagStart)
			{
				// Handle quote transitions
				if (!inQuote && (c == '"' || c == '\''))
				{
					inQuote = true;
					quoteChar = c;
					continue;
				}
				else if (inQuote && c == quoteChar)
				{
					inQuote = false;
					continue;
				}

				// Only match '>' outside quotes
				if (!inQuote && c == '>')
				{
					return i + 1;
				}
			}
		}

		return -1; // no end found
	}

	/// <summary>
	/// Finds the end of the root XML element, handling quotes and nested tags.
	/// </summary>
	private int FindFirstElementEnd(string xaml)
	{
		var xml = xaml.AsSpan();
		int depth = 0;
		bool inQuote = false;
		char quoteChar = '\0';

		for (int i = 0; i < xml.Length; i++)
		{
			char c = xml[i];

			// Handle quote states
			if (!inQuote && (c == '"' || c == '\''))
			{
				inQuote = true;
				quoteChar = c;
				continue;
			}
			else if (inQuote && c == quoteChar)
			{
				inQuote = false;
				continue;
			}

			// Parse only outside of quotes
			if (!inQuote && c == '<')
			{
				// Detect tag start
				if (i + 1 < xml.Length && xml[i + 1] != '/')
				{
					// Opening or self-closing tag
					var tagEnd = xml[(i + 1)..].IndexOf('>');
					if (tagEnd != -1)
					{
						tagEnd += (i + 1);
						// A tag whose text ends in "/>" is self-closing and does not change the
						// depth; at depth 0 it is the whole root element.
						if (tagEnd > 0 && xml[tagEnd - 1] == '/')
						{
							// Self-closing, no effect on depth
							if (depth == 0)
							{
								return tagEnd + 1;
							}
						}
						else
						{
							depth++;
						}
					}
				}
				else if (i + 1 < xml.Length && xml[i + 1] == '/')
				{
					// Closing tag
					depth--;
					if (depth == 0)
					{
						// Find '>' for the closing tag
						var tagEnd = xml[(i + 1)..].IndexOf('>');
						if (tagEnd == -1)
						{
							// malformed, no closing '>'
							return -1;
						}
						// tagEnd is relative to i+1, so i+1+tagEnd is the '>' and one more gives
						// the exclusive end.
						return tagEnd + i + 2;
					}
				}
			}
		}

		return -1; // no complete root element found
	}
}
