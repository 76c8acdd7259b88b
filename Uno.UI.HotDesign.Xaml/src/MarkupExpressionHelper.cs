using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// Provides functions to help in handling xaml markup expressions
/// </summary>
internal static partial class MarkupExpressionHelper
{
	/// <summary>
	/// Match group name for the markup expression extension name
	/// </summary>
	public const string MarkupExpressionExtensionName = "ExtensionName";
	/// <summary>
	/// Match group name for the markup expression end text
	/// </summary>
	public const string MarkupExpressionEndName = "End";
	/// <summary>
	/// Markup expression end text
	/// </summary>
	public const string MarkupExpressionEnd = "}";
	/// <summary>
	/// Markup expression pattern to match against xaml property values
	/// </summary>
	private const string MarkupExpressionPattern = @"(?:^(\s*(?:\{\s*)(?<ExtensionName>[\w*:*.*]*\b))+|(?:\.)+|(?:\s*([\w*.*]+)\s*(?=,|\}))+|(?:(\w+)\s*=\s*('[^']*'|[^,]+)\s*(?=,|\}))|(?<End>\s*(?:\s*\}\s*)$))";
	/// <summary>
	/// Xaml expression for null
	/// </summary>
	public const string NullMarkupExpression = "{x:Null}";
	/// <summary>
	/// Allows trailing whitespace before the brace, as in "{x:Null }", but not leading.
	/// </summary>
	private const string RegExpNullExpressionFormat = @"^{x:Null\s*}$";
	/// <summary>
	/// Try to get the value for a {x:Null } markup expression, this assume it was already validated as a markup expression
	/// </summary>
	/// <param name="value">markup expression</param>
	/// <param name="result">resulting value</param>
	/// <returns><langword>true</langword> if null xaml markup was found, false otherwise</returns>
	public static bool TryParseNullExpression(object? value, out object? result)
	{
		result = null;
		// Concatenation turns null into an empty string, which never matches, so null input
		// returns false.
		var match = NullExpressionRegex().Match(value + string.Empty);
		if (match is not null && match.Success)
		{
			result = null;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Match any markup expression
	/// </summary>
	/// <param name="xamlPropertyValue">Xaml property value</param>
	/// <param name="extension">The markup extension name if check passes</param>
	/// <param name="details">Details used by the markup expression if check passes</param>
	/// <returns><langword>true</langword> if xaml property value contains an expression, false otherwise</returns>
	public static bool TryGetMarkupExpressionParts(string xamlPropertyValue, [NotNullWhen(true)] out string? extension, [NotNullWhen(true)] out string[]? details)
	{
		extension = null;
		details = null;

		List<string> detailsList = [];
		var rex = GetMarkupExpressionRegex();
		var matches = rex.Matches(xamlPropertyValue);
		// Only values whose matches include a closing-brace match are treated as expressions;
		// otherwise both outputs stay null.
		if (matches.Any(e => e.Groups[MarkupExpressionEndName].Value.Trim() == "}"))
		{
			foreach (var match in matches.Where(e => !string.IsNullOrEmpty(e.Value)))
			{
				var end = match.Groups[MarkupExpressionEndName].Value;
				if (end is not null && end.Trim() == "}")
				{
					continue;
				}

				var extName = match.Groups[MarkupExpressionExtensionName].Value;
				if (extName is not null && extName != string.Empty)
				{
					// If several matches carry a name, the last one wins.
					extension = extName;
				}
				else
				{
					// Every other non-empty match, such as a positional argument or a key=value
					// pair, is stored trimmed in match order.
					detailsList.Add(match.Groups[0].Value.Trim());
				}
			}
			if (extension is not null)
			{
				details = detailsList.ToArray();
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// The 3000 ms timeout makes a runaway match throw RegexMatchTimeoutException instead of
	/// hanging.
	/// </summary>
	[GeneratedRegex(MarkupExpressionPattern, RegexOptions.ExplicitCapture, 3000)]
	private static partial Regex GetMarkupExpressionRegex();
	[GeneratedRegex(RegExpNullExpressionFormat, RegexOptions.ExplicitCapture, 3000)]
	private static partial Regex NullExpressionRegex();
}
