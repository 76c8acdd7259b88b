using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.UI.Xaml;

namespace Uno.UI.App.Mcp.Client.Helpers;

/// <summary>
/// Registry mapping weak references to Uno controls → stable short string IDs.
/// IDs are lowercase base36 of a monotonic counter and remain stable for the
/// lifetime of the element reference. When all strong references to the element
/// are collected, the ID is automatically freed.
/// </summary>
internal static class ElementRefRegistry
{
	private static readonly ConditionalWeakTable<UIElement, RefEntry> s_table = new();
	// s_reverse maps ID → the managed weak reference of the element that holds it.
	// The RefEntry is attached to the UIElement, so collecting the element
	// collects the RefEntry and triggers its finalizer.
	private static readonly ConcurrentDictionary<int, Uno.UI.DataBinding.ManagedWeakReference> s_reverse = new();
	private static int s_nextId;

	/// <summary>
	/// Returns a stable, lowercase base36 identifier for <paramref name="element"/>.
	/// The ID is deterministic (based on a monotonic counter), so the same element
	/// always receives the same ID as long as it is alive.
	/// </summary>
	public static string GetOrCreateId(UIElement element)
	{
		ArgumentNullException.ThrowIfNull(element);


		// The counter starts at 0 and is pre-incremented, so the first ID is 1 and a live element
		// never gets "0". GetValue runs the factory at most once per element, so each element
		// keeps a single ID.
		var entry = s_table.GetValue(element, static _ => new RefEntry(Interlocked.Increment(ref s_nextId)));

		// Get the managed weak reference from the element so the ID can be resolved later.
		var weakReference = ((Uno.UI.DataBinding.IWeakReferenceProvider)element)?.WeakReference ?? Uno.UI.DataBinding.WeakReferencePool.RentSelfWeakReference(element);

		// TryAdd leaves an existing mapping in place, so calling this again for the same element
		// does not replace its weak reference.
		s_reverse.TryAdd(entry.Id, weakReference);

		return ToBase36(entry.Id);
	}

	/// <summary>
	/// Attempts to resolve a base36 element ID to a live <see cref="UIElement"/>.
	/// </summary>
	/// <returns><c>true</c> if the element was found and is still alive.</returns>
	public static bool TryGetElement(string id, out UIElement element)
	{
		element = null!;

		if (!TryParseBase36(id, out var numericId))
		{
			return false;
		}

		if (!s_reverse.TryGetValue(numericId, out var weakRef))
		{
			return false;
		}

		if (weakRef.Target is UIElement e)
		{
			element = e;
			return true;
		}

		// Element was collected mid-flight — remove the stale entry.
		s_reverse.TryRemove(numericId, out _);
		return false;
	}

	// -------------------------------------------------------------------------
	// Internal lifecycle callback
	// -------------------------------------------------------------------------

	/// <summary>
	/// Called from <see cref="RefEntry"/> finalizer when the element is collected.
	/// </summary>
	internal static void OnElementCollected(int id)
	{
		s_reverse.TryRemove(id, out _);
	}

	// -------------------------------------------------------------------------
	// Base-36 helpers
	// -------------------------------------------------------------------------

	private static string ToBase36(int value)
	{
		if (value <= 0)
		{
			return "0";
		}

		// Seven base36 digits cover 2147483647, so eight chars leave room to spare.
		Span<char> buffer = stackalloc char[8]; // int32 max = 2147483647, base36 needs at most 7 chars
		int pos = buffer.Length;

		// Digits are produced least significant first and written from the end of the buffer, e.g.
		// 71 gives "1z" (1*36 + 35).
		for (int n = value; n > 0; n /= 36)
		{
			var digit = n % 36;
			var c     = digit < 10 ? (char)('0' + digit) : (char)('a' + digit - 10);
			buffer[--pos] = c;
		}

		return new string(buffer[pos..]);
	}

	private static bool TryParseBase36(string s, out int value)
	{
		value = 0;

		if (string.IsNullOrEmpty(s))
		{
			return false;
		}

		int acc = 0;

		foreach (var c in s)
		{
			// Upper case is accepted, so "1Z" and "1z" resolve to the same ID.
			int digit = c switch
			{
				>= '0' and <= '9' => c - '0',
				>= 'a' and <= 'z' => c - 'a' + 10,
				>= 'A' and <= 'Z' => c - 'A' + 10,
				_ => -1
			};

			// This branch is reached only for the -1 sentinel, since the switch never yields 36 or
			// more.
			if (digit is < 0 or >= 36)
			{
				return false;
			}

			try
			{
				// A long ID such as "zzzzzzz" overflows Int32, and checked turns that into a plain
				// false rather than a wrapped, wrong ID.
				acc = checked(acc * 36 + digit);
			}
			catch (OverflowException)
			{
				return false;
			}
		}

		value = acc;
		return true;
	}

	// -------------------------------------------------------------------------
	// Per-element entry — finalizer cleans up the reverse dictionary
	// -------------------------------------------------------------------------

	private sealed class RefEntry
	{
		public RefEntry(int id) => Id = id;

		public int Id { get; }

		/// <summary>
		/// This runs on the finalizer thread after the element is collected, which is why s_reverse
		/// is a concurrent dictionary.
		/// </summary>
		~RefEntry()
		{
			OnElementCollected(Id);
		}
	}
}
