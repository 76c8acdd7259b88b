// Stand-in for Haukcode.UsefulDotNet's ListMerger: merges a source sequence into a target list in place.
namespace Haukcode.UsefulDotNet;

public static class ListMerger
{
    /// <summary>
    /// Matches each source item to a target item: matched ones are updated, unmatched source items added,
    /// target items without a source removed. Adding or removing sets dirty.
    /// </summary>
    public static void MapImmutableOneToMany<TTarget, TSource>(IList<TTarget> target, IEnumerable<TSource> source, Func<TTarget, TSource, bool> match,
        Action<TSource> add, Action<TTarget> remove, ref bool dirty, Action<TTarget, TSource> update)
    {
        var sources = source.ToList();
        foreach (var t in target.ToList())
        {
            if (!sources.Any(s => match(t, s)))
            {
                remove(t);
                dirty = true;
            }
        }
        foreach (var s in sources)
        {
            var existing = target.FirstOrDefault(t => match(t, s));
            if (existing is null)
            {
                add(s);
                dirty = true;
            }
            else
            {
                update(existing, s);
            }
        }
    }
}
