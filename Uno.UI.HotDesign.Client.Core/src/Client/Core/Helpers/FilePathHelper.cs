using System;
using System.Buffers;
using System.Numerics;
using System.Runtime.InteropServices;

namespace Uno.UI.HotDesign.Client.Core.Helpers;

/// <summary>
/// Path helpers for comparing XAML paths independently of the separator style.
/// </summary>
internal static class FilePathHelper
{
	/// <summary>
	/// Replaces every backslash of the path with a slash and removes the
	/// leading separators, so that the result is a relative path.
	/// </summary>
	internal static string AdjustPathSeparators(
		ReadOnlySpan<char> input,
		bool forceSoftwareFallback = false)
	{
		// output will be always of the same size as the input
		// ReSharper disable once StackAllocTooBig
		Span<char> result = stackalloc char[input.Length];
		int currentPosition = 0;

		// Only vectorize if hardware accelerated
		if (!forceSoftwareFallback && Vector.IsHardwareAccelerated)
		{
			// Compare chars as ushorts.
			int vectorIterCount = Vector<ushort>.Count;
			// Handles full vector-width blocks only; the leftover tail, fewer than Count chars,
			// goes through the scalar loop below.
			while (currentPosition <= input.Length - vectorIterCount)
			{
				Vector<ushort> v0 = new(MemoryMarshal.Cast<char, ushort>(input.Slice(currentPosition, vectorIterCount)));
				// The backslash and slash are both ASCII, so widening the byte into a ushort lane
				// matches the UTF-16 char exactly.
				Vector<ushort> v1 = Vector.Equals(v0, new((byte)'\\'));
				Vector<ushort> vResult = Vector.ConditionalSelect(v1, new((byte)'/'), v0);
				vResult.CopyTo(MemoryMarshal.Cast<char, ushort>(result.Slice(currentPosition, vectorIterCount)));

				currentPosition += vectorIterCount;
			}
		}

		// Do the rest by software
		while (currentPosition < input.Length)
		{
			result[currentPosition] = input[currentPosition] == '\\' ? '/' : input[currentPosition];
			currentPosition++;
		}


		// remove initial directory separators because they mean nothing to us
		// we work with relative paths only

		// skip the '/' separators
		int removedLeading;
		// Example: "\\a\\b.xaml" becomes "//a/b.xaml" and then "a/b.xaml"; an input made only of
		// separators yields an empty string.
		for (removedLeading = 0; removedLeading < result.Length; removedLeading++)
		{
			if (result[removedLeading] != '/')
			{
				break;
			}
		}

		return result.Slice(removedLeading).ToString();
	}

}
