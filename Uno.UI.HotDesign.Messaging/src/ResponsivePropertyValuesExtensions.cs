/*
 * Extension methods for XAML strings and ResponsivePropertyValues. One checks whether a string
 * opens with a Responsive markup extension. Others read the value stored for one breakpoint and
 * fall back to neighbouring breakpoints or to the first non-null value. The last pair returns a
 * copy with one breakpoint replaced. Breakpoints are walked as integers between Narrowest and
 * Widest.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

internal static partial class ResponsivePropertyValuesExtensions
{
	/// <summary>
	/// Anchored at the start: a brace, optional whitespace, an optional word and colons as a
	/// prefix, then Responsive and at least one whitespace, so "{utu:Responsive Narrow=1}" matches
	/// but "{Responsive}" does not.
	/// </summary>
	private const string IsResponsiveRegExpPattern = "^(?<Start>(({)(\\s*)(\\w*)(:*)(Responsive+)(\\s+)))";
	/// <summary>
	/// Each repetition captures one Key=Value pair. A braced value stops at its first closing
	/// brace; other values run up to a comma or brace, as in "Narrow=10, Wide={StaticResource X}".
	/// </summary>
	private const string ResponsiveRegExpPattern = @"(?:\s*(?<Key>\w+)\s*=\s*(?<Value>{.*?}|[^,}]+))*";

	/// <summary>
	/// Only the named groups capture, and each match times out after 3000 milliseconds.
	/// </summary>
	[GeneratedRegex(ResponsivePropertyValuesExtensions.IsResponsiveRegExpPattern, RegexOptions.ExplicitCapture, 3000)]
	public static partial Regex IsResponsiveRegExp();
	[GeneratedRegex(ResponsivePropertyValuesExtensions.ResponsiveRegExpPattern, RegexOptions.ExplicitCapture, 3000)]
	public static partial Regex ResponsiveRegExp();

	public static bool IsResponsive(this string xamlValue)
	{
		var regex = ResponsivePropertyValuesExtensions.IsResponsiveRegExp();
		// A null input becomes empty, which cannot match, so the result is false.
		var matches = regex.Matches(xamlValue ?? string.Empty);
		return matches != null && matches.Count > 0;
	}

	public static bool IsResponsiveBreakpointEnabled(this ResponsivePropertyValues rpvs, ResponsiveBreakpoint breakpoint)
	{
		if (rpvs == null)
		{
			// Without a holder only Normal counts as enabled.
			return breakpoint == ResponsiveBreakpoint.Normal;
		}

		return breakpoint switch
		{
			ResponsiveBreakpoint.Narrowest => rpvs.Narrowest is not NullPropertyValue,
			ResponsiveBreakpoint.Narrow => rpvs.Narrow is not NullPropertyValue,
			ResponsiveBreakpoint.Normal => rpvs.Normal is not NullPropertyValue || rpvs.IsAllNullValueSet,
			ResponsiveBreakpoint.Wide => rpvs.Wide is not NullPropertyValue,
			ResponsiveBreakpoint.Widest => rpvs.Widest is not NullPropertyValue,
			_ => false
		};
	}

	public static PropertyValueBase GetPropertyValue(this ResponsivePropertyValues rpvs, ResponsiveBreakpoint breakpoint)
	{
		if (rpvs == null)
		{
			// A null holder yields null, while an unknown breakpoint yields
			// NullPropertyValue.Instance, so callers test for both.
			return null;
		}

		return breakpoint switch
		{
			ResponsiveBreakpoint.Narrowest => rpvs.Narrowest,
			ResponsiveBreakpoint.Narrow => rpvs.Narrow,
			ResponsiveBreakpoint.Normal => rpvs.Normal,
			ResponsiveBreakpoint.Wide => rpvs.Wide,
			ResponsiveBreakpoint.Widest => rpvs.Widest,
			_ => NullPropertyValue.Instance,
		};
	}

	/// <summary>
	/// Get value for the responsive breakpoint OR the closest available one if null
	/// </summary>
	public static PropertyValueBase GetPriorityResponsiveValue(this ResponsivePropertyValues rpvs, ResponsiveBreakpoint breakpoint)
	{
		var value = rpvs.GetPropertyValue(breakpoint);

		if (value is { } && value is not NullPropertyValue)
		{
			return value;
		}

		// For Normal the search order is Narrow, Narrowest, Wide, Widest; the nearest smaller
		// breakpoints win over larger ones.
		foreach (var ubp in GetOrderedBreakpoints(breakpoint))
		{
			value = rpvs.GetPropertyValue(ubp);

			if (value is { } && value is not NullPropertyValue)
			{
				return value ?? NullPropertyValue.Instance;
			}
		}

		return NullPropertyValue.Instance;
	}

	/// <summary>
	/// Assumes the enum values between Narrowest and Widest are consecutive integers.
	/// </summary>
	private static IEnumerable<ResponsiveBreakpoint> GetOrderedBreakpoints(ResponsiveBreakpoint breakpoint)
	{
		var reference = (int)breakpoint;
		var min = (int)ResponsiveBreakpoint.Narrowest;
		var max = (int)ResponsiveBreakpoint.Widest;

		// smaller breakpoint first, in descending order
		for (int i = reference - 1; i >= min; i--)
		{
			yield return (ResponsiveBreakpoint)i;
		}

		// larger breakpoint second, in ascending order
		for (int i = reference + 1; i <= max; i++)
		{
			yield return (ResponsiveBreakpoint)i;
		}
	}

	public static PropertyValueBase GetPropertyValueOrDefault(this ResponsivePropertyValues rpvs, ResponsiveBreakpoint breakpoint)
	{
		var value = rpvs.GetPropertyValue(breakpoint);

		// Null and NullPropertyValue both fall back to FirstNonNullResponsiveValue; a null holder
		// gives null.
		return value == NullPropertyValue.Instance || value == null ?
			rpvs?.FirstNonNullResponsiveValue :
			value;
	}

	/// <summary>
	/// Converts to the enum name so both overloads share one switch.
	/// </summary>
	public static ResponsivePropertyValues UpdateBreakpointValue(this ResponsivePropertyValues rpvs, ResponsiveBreakpoint breakpoint, PropertyValueBase value)
		=> rpvs.UpdateBreakpointValue(breakpoint.ToString(), value);

	/// <summary>
	/// Returns a modified copy through with and leaves the original untouched; an unrecognised
	/// name, compared case-sensitively, returns the same instance.
	/// </summary>
	public static ResponsivePropertyValues UpdateBreakpointValue(this ResponsivePropertyValues rpvs, string breakpoint, PropertyValueBase value)
		=> breakpoint switch
		{
			nameof(ResponsiveBreakpoint.Narrowest) => rpvs with { Narrowest = value},
			nameof(ResponsiveBreakpoint.Narrow) => rpvs with { Narrow = value},
			nameof(ResponsiveBreakpoint.Normal) => rpvs with { Normal = value},
			nameof(ResponsiveBreakpoint.Wide) => rpvs with { Wide = value},
			nameof(ResponsiveBreakpoint.Widest) => rpvs with { Widest = value},
			_ => rpvs
		};
}
