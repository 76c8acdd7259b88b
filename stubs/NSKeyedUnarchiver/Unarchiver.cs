// Stand-in for the NSKeyedUnarchiver routine: turns an NSKeyedArchiver property list (read by plist-cil) into plain
// .NET values, resolving object references: dictionaries become IDictionary<string, object>, arrays object[],
// data byte[], numbers int/long/double/bool, strings string, dates DateTime.
using Claunia.PropertyList;

namespace NSKeyedUnarchiver;

public static class Unarchiver
{
    /// <summary>Unarchives the object stored under rootKey in the archive's "$top" dictionary.</summary>
    public static object? DeepParse(NSObject plist, string rootKey)
    {
        if (plist is not NSDictionary archive || archive.ObjectForKey("$objects") is not NSArray objects || archive.ObjectForKey("$top") is not NSDictionary top)
            throw new ArgumentException("Not a keyed archive");
        if (!top.ContainsKey(rootKey))
            throw new KeyNotFoundException($"The archive has no root object '{rootKey}'");
        var resolved = new Dictionary<long, object?>();
        return Convert(top.ObjectForKey(rootKey), objects, resolved);
    }

    private static object? Convert(NSObject? value, NSArray objects, Dictionary<long, object?> resolved)
    {
        switch (value)
        {
            case null:
                return null;
            case UID uid:
                var index = ToIndex(uid);
                if (resolved.TryGetValue(index, out var done)) return done;
                if (index < 0 || index >= objects.Count) throw new FormatException($"Object reference {index} out of range");
                var target = objects[(int)index];
                if (target is NSDictionary targetDict)
                {
                    // Registered before its members are filled, so a reference back to it resolves to the same object.
                    var result = new Dictionary<string, object>();
                    resolved[index] = result;
                    Fill(result, targetDict, objects, resolved);
                    return result;
                }
                var converted = Convert(target, objects, resolved);
                resolved[index] = converted;
                return converted;
            case NSDictionary dict:
                var d = new Dictionary<string, object>();
                Fill(d, dict, objects, resolved);
                return d;
            case NSArray array:
                return array.Select(o => Convert(o, objects, resolved)).ToArray();
            case NSSet set:
                return set.AllObjects().Select(o => Convert(o, objects, resolved)).ToArray();
            case NSString s:
                return s.Content;
            case NSData data:
                return data.Bytes;
            case NSDate date:
                return date.Date;
            case NSNumber n:
                if (n.isBoolean()) return n.ToBool();
                if (n.isInteger())
                {
                    var l = n.ToLong();
                    return l is >= int.MinValue and <= int.MaxValue ? (int)l : l;
                }
                return n.ToDouble();
            default:
                return value.ToObject();
        }
    }

    private static void Fill(Dictionary<string, object> target, NSDictionary source, NSArray objects, Dictionary<long, object?> resolved)
    {
        foreach (var kv in source)
            target[kv.Key] = Convert(kv.Value, objects, resolved)!;
    }

    private static long ToIndex(UID uid)
    {
        long index = 0;
        foreach (var b in uid.Bytes) index = (index << 8) | b;
        return index;
    }
}
