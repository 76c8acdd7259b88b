using System;
using System.ComponentModel;

namespace Uno.UI.HotDesign.Previews
{
	/// <summary>
	/// Categories used to classify application previews.
	/// Any combination is allowed.
	/// </summary>
	[Flags]
	public enum AppPreviewsCategory
	{
		/// <summary>
		/// No category selected.
		/// </summary>
		None = 0,

		/// <summary>
		/// Application pages.
		/// </summary>
		Pages = 1 << 0,

		/// <summary>
		/// Data templates.
		/// </summary>
		[Description("Data Templates")]
		DataTemplates = 1 << 1,

		/// <summary>
		/// User controls.
		/// </summary>
		[Description("User Controls")]
		UserControls = 1 << 2,

		/// <summary>
		/// Controls.
		/// </summary>
		Controls = 1 << 3,
	}
}
