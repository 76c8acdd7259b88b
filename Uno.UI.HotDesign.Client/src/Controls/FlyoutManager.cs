using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Manages mutually exclusive flyout opening - ensures only one flyout is open at a time.
/// </summary>
internal static class FlyoutManager
{
	/// <summary>
	/// Weak references so the registry never keeps flyouts alive. The static list is not
	/// synchronized, so all calls share one unguarded list.
	/// </summary>
	private static readonly List<WeakReference<FlyoutBase>> _openFlyouts = new();

	/// <summary>
	/// Registers a flyout as opening. Automatically closes all other open flyouts.
	/// </summary>
	/// <param name="flyout">The flyout that is opening.</param>
	public static void RegisterFlyoutOpening(FlyoutBase flyout)
	{
		// Close all other open flyouts
		CloseAllFlyouts();

		// Add this flyout to the list
		_openFlyouts.Add(new WeakReference<FlyoutBase>(flyout));
		CleanupWeakReferences();
	}

	/// <summary>
	/// Unregisters a flyout from the manager (when it closes).
	/// </summary>
	/// <param name="flyout">The flyout that is closing.</param>
	public static void UnregisterFlyout(FlyoutBase flyout)
	{
		// Walks backwards so RemoveAt does not skip entries; every entry for the flyout is
		// removed, duplicates included.
		for (int i = _openFlyouts.Count - 1; i >= 0; i--)
		{
			if (_openFlyouts[i].TryGetTarget(out var targetFlyout) && targetFlyout == flyout)
			{
				_openFlyouts.RemoveAt(i);
			}
		}
		CleanupWeakReferences();
	}

	/// <summary>
	/// Closes all currently open flyouts.
	/// </summary>
	private static void CloseAllFlyouts()
	{
		// Iterates a copy so the list can change during Hide, e.g. if a closing handler calls
		// UnregisterFlyout. The list is then cleared, so after registering it holds one entry.
		var flyoutsToClose = _openFlyouts.ToList();
		foreach (var weakRef in flyoutsToClose)
		{
			if (weakRef.TryGetTarget(out var flyout) && flyout.IsOpen)
			{
				flyout.Hide();
			}
		}

		// Clear the list after closing all flyouts
		_openFlyouts.Clear();
	}

	/// <summary>
	/// Removes expired weak references from the list.
	/// </summary>
	private static void CleanupWeakReferences()
	{
		for (int i = _openFlyouts.Count - 1; i >= 0; i--)
		{
			if (!_openFlyouts[i].TryGetTarget(out _))
			{
				_openFlyouts.RemoveAt(i);
			}
		}
	}
}
