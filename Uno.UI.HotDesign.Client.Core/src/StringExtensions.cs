using Microsoft.UI.Xaml;
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;

namespace Uno.UI.HotDesign
{
	internal static class StringExtensions
	{
		/// <summary>
		/// Parses with the invariant culture, so "1.5" is accepted and "1,5" is not read as one and
		/// a half; zero counts as valid.
		/// </summary>
		public static bool IsValidPositiveDouble(this string str) => double.TryParse(str, NumberStyles.Number, CultureInfo.InvariantCulture, out var number) && number >= 0;

		/// <summary>
		/// Drops surrounding whitespace and leading braces, then cuts at the last closing brace;
		/// for example " {Binding Path} " gives "Binding Path".
		/// </summary>
		public static string ToStringWithoutSquareBrackets(this string str) => str.Trim().TrimStart('{')[..(str.Trim().TrimStart('{').Contains('}', StringComparison.OrdinalIgnoreCase) ? str.Trim().TrimStart('{').LastIndexOf('}') : str.Trim().TrimStart('{').Length)].Trim();

		/// <summary>
		/// Removes chars based on the <paramref name="charsToIgnore"/> parameter from the <paramref name="input"/> and outputs the result to the <paramref name="destination"/>.
		/// </summary>
		/// <param name="input">The source string</param>
		/// <param name="charsToIgnore">Contains the characters which will be filtered out from the string</param>
		/// <param name="destination">The <see cref="Span{char}"/> where the result is written, must be at least <paramref name="input"/><c>.Length</c> long</param>
		/// <returns>Returns the length of the written characters.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int NormalizeToSpan(ReadOnlySpan<char> input, ReadOnlySpan<char> charsToIgnore, Span<char> destination)
		{
			// The destination must be at least as long as the input, since in the worst case no
			// character is removed.
			int length = 0;
			foreach (char c in input)
			{
				if (!charsToIgnore.Contains(c))
				{
					destination[length++] = c;
				}
			}

			return length;
		}

		/// <summary>
		/// Returns the candidates which contain the <paramref name="query"/> once <paramref name="charsToIgnore"/> are removed from both, in a case insensitive manner.
		/// </summary>
		/// <param name="query">The search query</param>
		/// <param name="candidates">The collection of candidates to filter from</param>
		/// <param name="charsToIgnore">The characters which are ignored while matching</param>
		/// <returns>Returns a list of the matched candidates.</returns>
		public static System.Collections.Generic.List<string> FilterByNormalizedMatch(
			this string query,
			System.Collections.Generic.IReadOnlyList<string> candidates,
			ReadOnlySpan<char> charsToIgnore)
		{
			// An empty query returns nothing rather than matching every candidate.
			if (candidates.Count == 0 || string.IsNullOrEmpty(query))
			{
				return new System.Collections.Generic.List<string>();
			}

			// Normalize query once
			Span<char> queryBuffer = stackalloc char[query.Length];
			int queryLength = NormalizeToSpan(query.AsSpan(), charsToIgnore, queryBuffer);
			var queryNormalized = queryBuffer[..queryLength];

			// Determine the largest candidate to allocate reusable buffer
			int maxLength = 0;
			foreach (string candidate in candidates)
			{
				if (candidate.Length > maxLength)
				{
					maxLength = candidate.Length;
				}
			}

			if (maxLength == 0)
			{
				return new System.Collections.Generic.List<string>();
			}

			// Initial capacity guesses about a quarter of the candidates will match, never below
			// four.
			var results = new System.Collections.Generic.List<string>(Math.Max(4, candidates.Count / 4));

			// Allocate a buffer once for all candidates
			var candidateBuffer = new char[maxLength];

			foreach (string candidate in candidates)
			{
				if (string.IsNullOrEmpty(candidate))
				{
					continue;
				}

				int normalizedLength = NormalizeToSpan(candidate.AsSpan(), charsToIgnore, candidateBuffer);
				if (normalizedLength == 0)
				{
					continue; // nothing left after filtering
				}

				var normalizedCandidate = candidateBuffer.AsSpan(0, normalizedLength);

				// Matching is a case-insensitive substring test; with ignored "-", "grid-row"
				// matches the query "GridRow".
				if (normalizedCandidate.IndexOf(queryNormalized, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					results.Add(candidate);
				}
			}

			return results;
		}
	}
}
