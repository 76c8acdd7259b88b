using System;
using System.ComponentModel;
using System.Linq;
using Uno.UI.HotDesign.Models;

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

	internal static class AppPreviewsCategoryExtensions
	{
		/// <summary>A tab or category node's name back to its category: the member name or its description ("Data Templates"); None when not recognised.</summary>
		internal static AppPreviewsCategory ParseFromCategoryName(this string? name)
			=> Enum.GetValues<AppPreviewsCategory>().FirstOrDefault(c => c != AppPreviewsCategory.None
				&& (string.Equals(c.ToString(), name, StringComparison.OrdinalIgnoreCase) || string.Equals(c.GetDescription(), name, StringComparison.OrdinalIgnoreCase)));

		/// <summary>Whole views (pages, user controls) get the full grid; small items the compact grid; unknown the flat list.</summary>
		internal static CategorySummaryLayout GetSummaryLayout(this AppPreviewsCategory category)
			=> category switch
			{
				AppPreviewsCategory.Pages or AppPreviewsCategory.UserControls => CategorySummaryLayout.Grid,
				AppPreviewsCategory.None => CategorySummaryLayout.Flat,
				_ => CategorySummaryLayout.CompactGrid,
			};
	}
}
