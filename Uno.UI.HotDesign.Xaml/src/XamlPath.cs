using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// Represents a complete path in a XAML hierarchy, consisting of one or more segments.
/// </summary>
/// <remarks>
/// XamlPath is immutable and can be combined using the + operator.
/// </remarks>
[System.Diagnostics.DebuggerDisplay("{ToString()}")]
internal readonly record struct XamlPath : IEquatable<XamlPath>
{
	/// <summary>
	/// Empty path (no segments).
	/// </summary>
	public static XamlPath Empty { get; } = new XamlPath([]);

	/// <summary>
	/// Gets the segments that compose this path.
	/// </summary>
	public IReadOnlyList<XamlPathSegment> Segments { get; }

	/// <summary>
	/// Gets whether this path is empty (has no segments).
	/// </summary>
	public bool IsEmpty => Segments is null || Segments.Count == 0;

	/// <summary>
	/// Gets the first segment in the path (root), or null if empty.
	/// </summary>
	public XamlPathSegment? Root => Segments.Count > 0 ? Segments[0] : null;

	/// <summary>
	/// Gets the last segment in the path (leaf), or null if empty.
	/// </summary>
	public XamlPathSegment? Leaf => Segments.Count > 0 ? Segments[^1] : null;

	/// <summary>
	/// Initializes a new instance of the <see cref="XamlPath"/> struct.
	/// </summary>
	/// <param name="segments">The path segments.</param>
	public XamlPath(IReadOnlyList<XamlPathSegment> segments)
	{
		// A null list is rejected. The list is stored as given, so every operator below builds a
		// fresh array or list rather than changing an existing path.
		Segments = segments ?? throw new ArgumentNullException(nameof(segments));
	}

	/// <summary>
	/// Initializes a new instance with a single segment.
	/// </summary>
	/// <param name="segment">The segment.</param>
	public XamlPath(XamlPathSegment segment)
	{
		Segments = [segment];
	}

	/// <summary>
	/// Combines a path with a segment.
	/// </summary>
	/// <param name="path">The path.</param>
	/// <param name="segment">The segment to add.</param>
	/// <returns>A new path with the segment added at the end.</returns>
	public static XamlPath operator +(XamlPath path, XamlPathSegment segment)
	{
		// Sized for the existing segments plus one, and the appended segment lands at the last
		// slot, so it becomes the new Leaf.
		var segments = new XamlPathSegment[path.Segments.Count + 1];
		var index = 0;

		foreach (var seg in path.Segments)
		{
			segments[index++] = seg;
		}

		segments[index] = segment;

		return new XamlPath(segments);
	}

	/// <summary>
	/// Combines two paths.
	/// </summary>
	/// <param name="left">The left path.</param>
	/// <param name="right">The right path to append.</param>
	/// <returns>A new path containing segments from both paths.</returns>
	public static XamlPath operator +(XamlPath left, XamlPath right)
	{
		var segments = new XamlPathSegment[left.Segments.Count + right.Segments.Count];
		var index = 0;

		foreach (var seg in left.Segments)
		{
			segments[index++] = seg;
		}

		foreach (var seg in right.Segments)
		{
			segments[index++] = seg;
		}

		return new XamlPath(segments);
	}

	/// <summary>
	/// Combines a segment with a path.
	/// </summary>
	/// <param name="segment">The segment to prepend.</param>
	/// <param name="path">The path.</param>
	/// <returns>A new path with the segment added at the beginning.</returns>
	public static XamlPath operator +(XamlPathSegment segment, XamlPath path)
	{
		// The prepended segment takes slot 0 and becomes the new Root, and the old segments shift
		// up by one.
		var segments = new XamlPathSegment[1 + path.Segments.Count];
		var index = 0;

		segments[index++] = segment;

		foreach (var seg in path.Segments)
		{
			segments[index++] = seg;
		}

		return new XamlPath(segments);
	}

	/// <summary>
	/// Removes the last N segments from the path.
	/// </summary>
	/// <param name="path">The path.</param>
	/// <param name="count">The number of segments to remove from the end.</param>
	/// <returns>A new path without the last N segments.</returns>
	public static XamlPath operator -(XamlPath path, int count)
	{
		// A zero or negative count returns the path unchanged. Removing as many segments as the
		// path holds, or more, yields Empty instead of throwing. Example: a three-segment path
		// minus 1 keeps the first two, and minus 5 gives Empty.
		if (count <= 0)
		{
			return path;
		}

		if (path.IsEmpty || count >= path.Segments.Count)
		{
			return Empty;
		}

		var newSegments = new List<XamlPathSegment>();
		newSegments.AddRange(path.Segments.Take(path.Segments.Count - count));
		return new XamlPath(newSegments);
	}

	/// <summary>
	/// Returns a string representation of all segments separated by '/'.
	/// Example: "Page/StackPanel[0]/@Text"
	/// </summary>
	public override string ToString()
	{
		if (IsEmpty)
		{
			return string.Empty;
		}

		var sb = new StringBuilder();

		for (int i = 0; i < Segments.Count; i++)
		{
			if (i > 0)
			{
				sb.Append('/');
			}

			// Each segment formats itself, so an element at index 0 appears without brackets, as
			// in "Page/StackPanel/@Text".
			sb.Append(Segments[i].ToString());
		}

		return sb.ToString();
	}

	/// <summary>
	/// Indicates whether the current instance is equal to another instance of the same type.
	/// </summary>
	/// <param name="other">An instance to compare with this instance.</param>
	/// <returns><see langword="true"/> if the current instance is equal to the other instance; otherwise, <see langword="false"/>.</returns>
	public bool Equals(XamlPath other)
	{
		if (Segments.Count != other.Segments.Count)
		{
			return false;
		}

		for (int i = 0; i < Segments.Count; i++)
		{
			var thisSegment = Segments[i];
			var otherSegment = other.Segments[i];

			// A missing index counts as 0 here, so Button and Button[0] compare equal. Names match
			// on FullName only, using an ordinal comparison.
			if (thisSegment.Type != otherSegment.Type ||
				!thisSegment.Name.Equals(otherSegment.Name) ||
				(thisSegment.Index ?? 0) != (otherSegment.Index ?? 0))
			{
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// Returns a hash code for the instance.
	/// </summary>
	/// <returns>A 32-bit signed integer hash code.</returns>
	public override int GetHashCode()
	{
		// Order matters. The running hash is multiplied by 31 before each segment is added, so the
		// same segments in another order generally hash differently.
		var hash = 17;

		foreach (var segment in Segments)
		{
			hash = hash * 31 + segment.GetHashCode();
		}

		return hash;
	}
}
