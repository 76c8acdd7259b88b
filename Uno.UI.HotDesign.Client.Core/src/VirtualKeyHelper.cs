/*
 * Reads modifier key state for the current thread and names the platform's shortcut modifier:
 * Command on macOS, Control elsewhere. The key checks query InputKeyboardSource at call time,
 * while ShortcutKey and ShortcutKeyName are fixed when the class initialises.
 */
using System.Runtime.InteropServices;
using Microsoft.UI.Input;
using Windows.System;
using Windows.UI.Core;

namespace Uno.UI.HotDesign
{
    internal static class VirtualKeyHelper
	{
		public static bool IsShortcutKeyDown()
		{
			if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
			{
				// On macOS either the left or the right Windows key counts, which matches
				// ShortcutKey being Windows there.
				return IsShortcutKeyDown(VirtualKey.LeftWindows).HasFlag(CoreVirtualKeyStates.Down) ||
				   IsShortcutKeyDown(VirtualKey.RightWindows).HasFlag(CoreVirtualKeyStates.Down);
			}

			return IsShortcutKeyDown(VirtualKey.Control).HasFlag(CoreVirtualKeyStates.Down);
		}

		private static CoreVirtualKeyStates IsShortcutKeyDown(VirtualKey key) => InputKeyboardSource.GetKeyStateForCurrentThread(key);

		public static bool IsShiftKeyDown() => InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Shift).HasFlag(CoreVirtualKeyStates.Down);

		public static VirtualKeyModifiers ShortcutKey { get; } = RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? VirtualKeyModifiers.Windows : VirtualKeyModifiers.Control;

		public static string ShortcutKeyName { get; } = RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? "Command" : "Ctrl";
	}
}
