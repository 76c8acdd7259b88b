using System;
using System.Collections.Generic;

namespace Uno.UI.HotDesign;

internal static partial class ListExtensions
{
	/// <summary>
	/// Slices an array using the Range syntax, e.g.: `myArray.Slice(0..2)`
	/// </summary>
	public static IReadOnlyList<T> Slice<T>(this IReadOnlyList<T> list, Range range)
	{
		// Arrays are wrapped rather than copied, so the result shares storage with the source
		// array.
		if (list is T[] array)
		{
			var (arrayStart, arrayLength) = range.GetOffsetAndLength(array.Length);
			return new ArraySegment<T>(array, arrayStart, arrayLength);
        }

		// Throws ArgumentOutOfRangeException when the range falls outside the list.
		var (start, length) = range.GetOffsetAndLength(list.Count);

        if (length == 0)
		{
			return Array.Empty<T>();
		}

		if (length == 1)
		{
			return new[] { list[start] };
        }
		
		// Other lists are copied, so later changes to the list do not show in the result.
		var segment = new T[length];
		for (var i = 0; i < length; i++)
		{
			segment[i] = list[start + i]; // Copy items from the list to the segment
		}

        return segment;
    }
}
