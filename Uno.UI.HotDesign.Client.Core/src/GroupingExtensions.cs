using System.Collections.Generic;
using System.Linq;

namespace Uno.UI.HotDesign;

public static class GroupingExtensions
{
    /// <summary>
    /// Wraps an IEnumerable<T> with a key to create a linq grouping.
    /// </summary>
    /// <typeparam name="TKey">The type of the Key.</typeparam>
    /// <typeparam name="TElement">The type of the IEnumerable.</typeparam>
    /// <param name="items">The IEnumerable to group.</param>
    /// <param name="key">The key to give the grouping.</param>
    /// <returns>An IEnumerable with a Key paraester to access the key it was created with.</returns>
    /// <remarks>
    /// This is a useful extension method if you are trying to encapsulate complex logic into a data set you want to construct with a LINQ expression,
    /// or if you are trying to simplify the process of grouping by a complex key value.
    /// </remarks>
    public static IGrouping<TKey, TElement> ToGrouping<TKey, TElement>(this IEnumerable<TElement> items, TKey key)
    {
        // The sequence is neither copied nor enumerated here; every enumeration of the grouping
        // goes back to the source.
        return new SimpleGrouping<TKey, TElement>(key, items);
    }

    /// <summary>
    /// A minimal grouping that pairs a fixed key with a sequence supplied by the caller.
    /// </summary>
    private sealed class SimpleGrouping<TKey, TElement> : IGrouping<TKey, TElement>
    {
        private readonly IEnumerable<TElement> _items;

        public SimpleGrouping(TKey key, IEnumerable<TElement> items)
        {
            Key = key;
            _items = items;
        }

        #region IGrouping<out TKey,out TElement> Members

        public TKey Key { get; }

        public IEnumerator<TElement> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        #endregion
    }
}
