using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign;

/// <summary>
/// Text matching that ignores spaces in the source but not in the search term.
/// </summary>
internal static class SearchMatchHelper
{
	/// <summary>
	/// matchEnd is exclusive and includes any skipped spaces, e.g. "ab" in "x a b" gives start 2,
	/// end 5; both stay -1 when nothing matches.
	/// </summary>
	public static bool TryGetSpaceInsensitiveMatch(string searchTerm, string source, out int matchStart, out int matchEnd)
	{
		matchStart = -1;
		matchEnd = -1;

		if (string.IsNullOrEmpty(searchTerm) || string.IsNullOrEmpty(source))
		{
			return false;
		}

		// Iterate once through the candidate string for a match
		for (var i = 0; i < source.Length; i++)
		{
			// Skip spaces to allow matches to start immediately at the first valid character
			if (source[i] == ' ')
			{
				continue;
			}

			// Reset indices to check for match
			var sourceIndex = i;
			var searchTermIndex = 0;

			// Iterate should only continue while there are both characters to compare and
			// the characters are matching
			while (sourceIndex < source.Length && searchTermIndex < searchTerm.Length)
			{
				// Skip spaces in candidate
				if (source[sourceIndex] == ' ')
				{
					sourceIndex++;
					continue;
				}

				// Compares one character at a time, ignoring case, so a space in searchTerm only
				// matches a non-space source character and never succeeds.
				if (string.Compare(source, sourceIndex, searchTerm, searchTermIndex, 1, StringComparison.OrdinalIgnoreCase) != 0)
				{
					break;
				}

				sourceIndex++;
				searchTermIndex++;
			}

			// If the search term is done, that means loop exited on match, not on no more characters to compare
			if (searchTermIndex == searchTerm.Length)
			{
				matchStart = i;
				matchEnd = sourceIndex;
				return true;
			}
		}

		return false;
	}
}
