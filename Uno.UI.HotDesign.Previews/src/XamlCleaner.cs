/*
 * Strips design-time "d:" prefixes from XAML text with a source-generated regex.
 */
#nullable enable

using System;
using System.Text.RegularExpressions;

namespace Uno.UI.HotDesign.Previews
{
	static partial class XamlCleaner
	{
		/// <summary>
		/// \b rejects a "d:" that follows a letter, digit or underscore, so "grid:" stays
		/// untouched.
		/// </summary>
		private const string DesignTimeXAMLPrefixPattern = @"\bd:";

		[GeneratedRegex(DesignTimeXAMLPrefixPattern, RegexOptions.ExplicitCapture, 3000)]
		public static partial Regex DesignTimeXAMLPrefixRegex();

		/// <summary>
		/// For example, d:DesignWidth="100" becomes DesignWidth="100".
		/// </summary>
		public static string RemoveDesignTimePrefixes(this string xaml)
			=> DesignTimeXAMLPrefixRegex().Replace(xaml, string.Empty);
	}
}
