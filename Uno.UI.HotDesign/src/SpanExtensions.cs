using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace Uno.UI.HotDesign;

internal static class SpanExtensions
{
	/// <summary>
	/// Get the hash code of the memory content.
	/// </summary>
	public static int GetHashCodeFromContent(this ReadOnlySpan<char> span)
	{
		var length = span.Length;
		// Seeding with the length makes an empty span hash to 0.
		var hashCode = length;

		// First, we allow the run to be vectorized, taking the max available with: Vector<T>.Count
		var vectorSize = Vector<ushort>.Count;
		int i;
		// Vector<ushort>.Count depends on the hardware, so hash values should only be compared
		// within one process.
		for (i = 0; i + vectorSize <= length; i += vectorSize)
		{
			var chars = new Vector<ushort>(MemoryMarshal.Cast<char, ushort>(span.Slice(i, vectorSize)));

			var multiplied = Vector.Multiply(chars, new Vector<ushort>(397));

			// The multiply and dot product wrap in 16 bits, so each block contributes a ushort
			// value.
			hashCode ^= Vector.Dot(multiplied, Vector<ushort>.One);
		}

		// Process remaining elements with traditional loop
		for (; i < length; i++)
		{
			hashCode = (hashCode * 397) ^ span[i];
		}

		return hashCode;
	}
}
