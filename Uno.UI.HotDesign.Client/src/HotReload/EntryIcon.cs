using System;

namespace Uno.UI.HotDesign.Client.HotReload;

/// <summary>
/// Flags enum for icon display in notification entries
/// </summary>
[Flags]
internal enum EntryIcon
{
	/// <summary>
	/// Each icon has its own bit, so an entry can combine them, for example Loading | HotReload.
	/// </summary>
	Loading = 1 << 0,
	Success = 1 << 1,
	Warning = 1 << 2,
	Error = 1 << 3,
	Connection = 1 << 4,
	HotReload = 1 << 5,
	HotDesign = 1 << 6,
}
