/*
 * Maps three exact markup strings, spaced inside the braces as written, to RelativeSource objects.
 * Any other text, including the same markup spaced differently, returns null.
 */
using Microsoft.UI.Xaml.Data;
namespace Uno.UI.HotDesign;

internal static class RelativeSourceHelper
{
	public static RelativeSource? ParseRelativeSource(string sourceString)
	{
		if (sourceString == "{ RelativeSource Self }")
		{
			return new RelativeSource() { Mode = RelativeSourceMode.Self };
		}
		else if (sourceString == "{ RelativeSource TemplatedParent }")
		{
			return new RelativeSource() { Mode = RelativeSourceMode.TemplatedParent };
		}
		else if (sourceString == "{ RelativeSource None }")
		{
			return new RelativeSource() { Mode = RelativeSourceMode.None };
		}
		return null;
	}
}
