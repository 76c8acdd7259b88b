/*
 * Adds two helpers for IReadOnlyList: an async update that runs ListExtensions.UpdateAsync on a
 * mutable copy and returns the result as a new list, and a linear search that returns the index of
 * the first matching item.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Uno.UI.HotDesign;

internal static class ReadOnlyListExtensions
{
    public static async Task<IReadOnlyList<T>> UpdateReadOnlyAsync<T>(
		this IReadOnlyList<T> existingList,
		IReadOnlyList<T> newList,
		Action<T>? onAddInsert = null,
		Action<T>? onRemove = null,
		Func<T, T, Task>? onUpdate = null,
		CancellationToken? ct = null)
		where T : IUpdatable<T>, IEquatable<T>
	{
		// ToList gives UpdateAsync its own copy, so the merge does not change the caller's list.
		var list = await ListExtensions.UpdateAsync(existingList.ToList(), newList, onAddInsert, onRemove, onUpdate, ct);
		return [.. list];
	}

    public static int FindIndex<T>(this IReadOnlyList<T> items, Func<T, bool> predicate)
    {
        for (int i = 0, count = items.Count; i < count; i++)
        {
            if (predicate(items[i]))
            {
                return i;
            }
        }

        // Reached when no item matches, including when the list is empty.
        return -1;
    }
}
