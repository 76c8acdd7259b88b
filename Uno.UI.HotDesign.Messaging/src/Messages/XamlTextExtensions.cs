// Tells whether XAML text uses an x: property whose change needs a hot reload (all but XamlHelper.XPropertiesToBeIgnoredByHR).
using System.Text.RegularExpressions;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Messages;

internal static partial class XamlTextExtensions
{
	[GeneratedRegex(@"(?<![\w:.])x:(\w+)")]
	private static partial Regex XProperty();

	public static bool ContainsXPropertyRequiringHR(this string text)
		=> XProperty().Matches(text).Any(m => !XamlHelper.XPropertiesToBeIgnoredByHR.Contains(m.Groups[1].Value));
}
