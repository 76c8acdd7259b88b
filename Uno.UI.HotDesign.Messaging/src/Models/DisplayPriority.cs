using System;

namespace Uno.UI.HotDesign.Models
{
	/// <summary>
	/// Flags: a property may carry several priorities at once; Unset is zero.
	/// </summary>
	[Flags]
	internal enum DisplayPriority
	{
		/// <summary>
		/// HasFlag(Unset) is always true; compare with == Unset instead.
		/// </summary>
		Unset = 0,

		/// <summary>
		/// Unless the property is requested by the UI, do not display if present.
		/// </summary>
		Internal = 1 << 0,

		/// <summary>
		/// Show first under the value editor in the panel.
		/// </summary>
		Identity = 1 << 1,

		/// <summary>
		/// Shows above 'Common' in ApplicationScope.
		/// </summary>
		Important = 1 << 2,

		/// <summary>
		/// Shows in the panel and app windows.
		/// </summary>
		Common = 1 << 3,

		/// <summary>
		/// Shows only in the panel, not app windows.
		/// </summary>
		Uncommon = 1 << 4,

		/// <summary>
		/// Unused properties are sorted to the bottom, if ShowUnusedProperties is set in the HotDesignConfiguration.xml settings.
		/// </summary>
		Unused = 1 << 5,
		Low = 1 << 6,
		Advanced = 1 << 7,
		Rare = 1 << 8,
		Hidden = 1 << 9,
	}
}
