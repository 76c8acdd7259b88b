using System.Collections.ObjectModel;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Core.Logic.Abstractions;

namespace Uno.UI.HotDesign;

internal static class ObservableCollectionExtensions
{
	/// <summary>
	/// Reorders target in place to match source order using comparer. Existing matched instances
	/// are moved rather than replaced. target.IndexOf searches the whole list, so an item already
	/// placed earlier can be found again when source holds duplicates.
	/// </summary>
	public static void SynchronizeWith<T, TList>(this TList target, IEnumerable<T> source, IEqualityComparer<T>? comparer = null)
		where TList : IList<T>
	{
		comparer ??= EqualityComparer<T>.Default;

		var index = 0;
		foreach (var value in source)
		{
			if (index < target.Count)
			{
				var found = target.IndexOf(value, comparer);
				if (found >= 0)
				{
					if (index != found)
					{
						// Item found but not at the correct position
						// Note: This is the case if no type info are packend
						var movedValue = target[found];
						target.RemoveAt(found);
						target.Insert(index, movedValue);
					}
				}
				else
				{
					target.Insert(index, value);
				}
			}
			else
			{
				// there are more items incoming then currently contained.
				target.Add(value);
			}

			index++;
		}

		// After the loop, index equals the source count. Everything after it was not matched and
		// is removed from the end.
		for (var i = target.Count - 1; i >= index; i--)
		{
			// remove any exceeding item in target
			target.RemoveAt(i);
		}
	}

	/// <summary>
	/// Updates/synchronize the observable collection to keep in sync with shadow list.
	/// 
	/// We follow a relaxed synchronization - which removes not used items only. Added or moved items are not precisily updated. An added item might be inserted as the very last in the list.
	/// 
	/// Adaption: For K-Designer we exclude non-visible items
	/// </summary>
	/// <param name="collection">The collection to update.</param>
	/// <param name="readOnlyList">The shadow list to synchronize from.</param>
	public static void SynchronizeFromShadowList<T>(this ObservableCollection<T> collection, IReadOnlyList<T> readOnlyList) where T : IElementVisibility
	{
		// Only visible items take part. Because of this filter, the !IsVisible branches below
		// never run for these elements.
		var shadowListFiltered = readOnlyList.Where(x => x.IsVisible).ToArray();
		var shadowListIndex = 0;
		for (var i = 0; i < shadowListFiltered.Length; i++)
		{
			var shadowElement = shadowListFiltered[i];
			if (shadowListIndex < collection.Count)
			{
				// find current item in tree at current shadow list index
				var treeElement = collection[shadowListIndex];
				// Identity is by reference, not equality, so an equal but new instance is inserted
				// rather than reused.
				if (ReferenceEquals(shadowElement, treeElement))
				{
					// same item - move forward
					if (!shadowElement.IsVisible)
					{
						collection.RemoveAt(shadowListIndex);
					}
					else
					{
						shadowListIndex++;
					}
				}
				else if (shadowElement.IsVisible)
				{
					// if new item is visible - insert into tree
					collection.Insert(shadowListIndex, shadowElement);
					shadowListIndex++;
				}
			}
			else if (shadowElement.IsVisible)
			{
				// we are out of bounds in list - but element needs to be added - add it in-place to the end - otherwise - ignore it
				collection.Add(shadowElement);
				shadowListIndex++;
			}
		}
		// Items left past shadowListIndex had no match in the filtered shadow list.
		while (collection.Count > shadowListIndex)
		{
			// remove all unused items
			collection.RemoveAt(collection.Count - 1);
		}
	}
		
		
		
	/// <summary>
	/// Updates/synchronize the observable collection to keep in sync with shadow list.
	///
	/// We follow a relaxed synchronization - which removes not used items only. Added or moved items are not precisily updated. An added item might be inserted as the very last in the list.
	/// </summary>
	/// <param name="collection">The collection to update.</param>
	/// <param name="source">The list to synchronize from.</param>
	public static void SynchronizeFromList<T>(this ObservableCollection<T> collection, IReadOnlyList<T> source) where T : IEquatable<T>
	{
		for (var i = 0; i < source.Count; i++)
		{
			var item = source[i];
			if (i < collection.Count)
			{
				// find current item in tree at current shadow list index
				var currentItem = collection[i];
				// A mismatch always inserts. Items that only moved stay behind as duplicates until
				// the trailing trim cuts the count back to source.Count.
				if (!currentItem.Equals(item))
				{
					collection.Insert(i, item);
				}
				else
				{
					// same item - move forward
					if (!ReferenceEquals(currentItem, item))
					{
						// The item is equal but a different instance, so it is replaced to keep
						// the newest object without a remove and add pair.
						collection[i] = item;
					}
				}
			}
			else
			{
				// we are out of bounds in list - but element needs to be added - add it in-place to the end - otherwise - ignore it
				collection.Add(item);
			}
		}

		while (collection.Count > source.Count)
		{
			// remove all unused items
			collection.RemoveAt(collection.Count - 1);
		}
	}
}
