/*
 * Caches rendered preview elements under a string key joined from the item's preview type name,
 * display name and style key. Finished elements sit in `_cache`, and their recency is tracked by a
 * linked list plus a key-to-node index, both guarded by `_orderLock`. In-flight render tasks live
 * in a separate `_pending` map that eviction never touches. Callers check `TryGet`, then
 * `TryGetPending`, and store results with `Set` and `SetPending`.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// LRU cache of rendered preview elements, keyed by preview type, display name and style.
/// </summary>
internal sealed class PreviewThumbnailCache
{
    /// <summary>
    /// Cap on finished entries; storing a 129th distinct key evicts the least recently used one.
    /// </summary>
    internal const int MaxSize = 128;

    private readonly ConcurrentDictionary<string, UIElement> _cache = new();
    private readonly ConcurrentDictionary<string, Task<UIElement>> _pending = new();
    /// <summary>
    /// Head is least recently used, tail most recent; mutated only under `_orderLock`, since
    /// `LinkedList` is not thread-safe.
    /// </summary>
    private readonly LinkedList<string> _order = new();
    /// <summary>
    /// Maps each key to its list node so promotion can unlink it directly instead of scanning the
    /// list.
    /// </summary>
    private readonly Dictionary<string, LinkedListNode<string>> _orderIndex = new();
    private readonly object _orderLock = new();

    public bool TryGet(PreviewsItem item, out UIElement? element)
    {
        var key = GetKey(item);
        if (_cache.TryGetValue(key, out var cached))
        {
            // A hit moves the key to the tail, pushing it further from eviction.
            PromoteKey(key);
            element = cached;
            return true;
        }

        element = null;
        return false;
    }

    public void Set(PreviewsItem item, UIElement element)
    {
        var key = GetKey(item);
        _cache[key] = element;
        // Promoting before evicting puts the new key at the tail, so it is never the entry
        // removed.
        PromoteKey(key);
        EvictIfNeeded();
    }

    public Task<UIElement>? TryGetPending(PreviewsItem item)
    {
        var key = GetKey(item);
        return _pending.TryGetValue(key, out var task) ? task : null;
    }

    public void SetPending(PreviewsItem item, Task<UIElement> task)
    {
        var key = GetKey(item);
        _pending[key] = task;
    }

    public void RemovePending(PreviewsItem item)
    {
        var key = GetKey(item);
        _pending.TryRemove(key, out _);
    }

    public void Clear()
    {
        _cache.Clear();
        _pending.Clear();
        lock (_orderLock)
        {
            _order.Clear();
            _orderIndex.Clear();
        }
    }

    private void PromoteKey(string key)
    {
        lock (_orderLock)
        {
            if (_orderIndex.TryGetValue(key, out var node))
            {
                // The same node is relinked at the tail, so its `_orderIndex` entry stays valid.
                _order.Remove(node);
                _order.AddLast(node);
                return;
            }

            var newNode = _order.AddLast(key);
            _orderIndex[key] = newNode;
        }
    }

    private void EvictIfNeeded()
    {
        lock (_orderLock)
        {
            while (_order.Count > MaxSize)
            {
                var oldest = _order.First;
                if (oldest is null)
                {
                    return;
                }

                _order.RemoveFirst();
                _orderIndex.Remove(oldest.Value);
                // The cache entry is dropped with its order entry, keeping both structures the
                // same size.
                _cache.TryRemove(oldest.Value, out _);
            }
        }
    }

    private static string GetKey(PreviewsItem item)
    {
        // `null` interpolates as empty, so type "App.ButtonPreview", name "Default" and no style
        // give "App.ButtonPreview|Default|".
        return $"{item.FullyQualifiedPreviewTypeName}|{item.DisplayName}|{item.StyleKey}";
    }
}
