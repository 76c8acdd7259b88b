/*
 * Pairs a role name with any value and exposes that value as a double when its text parses.
 */
using System.Globalization;

namespace Uno.UI.HotDesign.Models;

internal sealed class CustomRule
{
	public CustomRule(string roleName, object value)
	{
		RoleName = roleName;
		Value = value;
	}

	public string RoleName { get; }

	public object Value { get; }

	public double? ValueDouble
	{
		get
		{
			// Parses with invariant culture and NumberStyles.Any, so "1,000.5" gives 1000.5; text
			// that does not parse gives null.
			return double.TryParse(Value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out var result)
				? result
				: null;
		}
	}
}
