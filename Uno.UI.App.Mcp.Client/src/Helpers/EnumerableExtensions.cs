/*
 * Counts the items in a non-generic sequence: null gives 0, an ICollection reports its own Count,
 * and anything else is enumerated.
 */
using System.Collections;

namespace Uno.UI.App.Mcp.Client.Helpers;

internal static class EnumerableExtensions
{
	public static int Count(this IEnumerable enumerable)
	{
		if (enumerable is null)
		{
			return 0;
		}

		if (enumerable is ICollection collection)
		{
			return collection.Count;
		}

		var e = enumerable.GetEnumerator();
		var count = 0;
		while (e.MoveNext())
		{
			count++;
		}

		return count;
	}
}
