namespace Uno.UI.HotDesign;

internal static class ListExtensions
{

	/// <summary>
	/// Syncs existingItems in place against newList by position, using Equals as the identity test
	/// and UpdateAsync for the content. The callbacks run before each list mutation.
	/// </summary>
	public static async Task<IList<T>> UpdateAsync<T>(
		this IList<T> existingItems,
		IReadOnlyList<T> newList,
		Action<T>? onAddInsert = null,
		Action<T>? onRemove = null,
		Func<T, T, Task>? onUpdate = null,
		CancellationToken? ct = default)
		where T : IUpdatable<T>, IEquatable<T>
	{
		for (int i = 0; i < newList.Count; i++)
		{
			var newItem = newList[i];

			if (i < existingItems.Count)
			{
				// Position exists in current list
				var existingItem = existingItems[i];

				if (!newItem.Equals(existingItem))
				{
					// Possibly lost an action "Remove"

					// check how many items we need to remove
					var nextHit = existingItems.IndexOf(item => item.Equals(newItem), i) - i;
					for (var j = nextHit; j > 0; j--)
					{
						onRemove?.Invoke(existingItems[i]);
						existingItems.RemoveAt(i);
					}
					// Re-reads the item after removals. When nothing was removed this is the same
					// item, which still differs and is then inserted.
					existingItem = existingItems[i]; // take updated item
				}

				if (newItem.Equals(existingItem))
				{
					// Same item - do an in-place update + call of update
					await existingItem.UpdateAsync(ct ?? CancellationToken.None, newItem);
					if (onUpdate != null)
					{
						await onUpdate(existingItem, newItem);
					}
				}
				else
				{
					// Items differ in identity or key - orphane - possibly reinsert a changed version of item at right position
					onAddInsert?.Invoke(newItem);
					existingItems.Insert(i, newItem);
				}
			}
			else
			{
				// in-place add as we have less items
				onAddInsert?.Invoke(newItem);
				existingItems.Add(newItem);
			}
		}

		// Remove extra items
		while (existingItems.Count > newList.Count)
		{
			// No matching new item - possible "Remove"
			var itemTobeRemoved = existingItems[existingItems.Count - 1];
			onRemove?.Invoke(itemTobeRemoved);
			existingItems.RemoveAt(existingItems.Count - 1);
		}

		return existingItems;
	}

	private static int IndexOf<T>(this IList<T> list, Func<T, bool> predicate, int startIndex = 0)
	{
		for (int i = startIndex; i < list.Count; i++)
		{
			if (predicate(list[i]))
			{
				return i;
			}
		}

		return -1;
	}
}
