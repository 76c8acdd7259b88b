using System;
using System.ComponentModel;

namespace Uno.UI.HotDesign.Models
{
	/// <summary>
	/// Flags: categories combine, e.g. Common | Layout is 3; None is zero.
	/// </summary>
	[Flags]
	internal enum ToolboxCategory
	{
		/// <summary>
		/// Each value is a fixed shift, so inserting members does not renumber the others.
		/// </summary>
		None = 0,

		Common = 1 << 0,

		Layout = 1 << 1,

		Collections = 1 << 2,

		/// <summary>
		/// This Description text matches the name of the separate Navigation member, 1 &lt;&lt; 8.
		/// </summary>
		[Description("Navigation")]
		NavigationControls = 1 << 3,

		/// <summary>
		/// This category will only appear if Application source control is associated to the Extension's notion of
		/// <see cref="HotDesign.VisualMode.Agent"/> -- Design can't add application source controls.
		/// </summary>
		Project = 1 << 4,

		/// <summary>
		/// This category will only appear if external control source is associated to the Extension's notion of
		/// <see cref="HotDesign.VisualMode.Agent"/> -- Design can't add external controls.
		/// </summary>
		Custom = 1 << 5,

		/// <summary>
		/// Currently unused.
		/// </summary>
		Other = 1 << 6,

		/// <summary>
		/// The toolbox user interface shows a section called "Components"
		/// </summary>
		Components = 1 << 7,

		/// <summary>
		/// The toolbox user interface shows a section called "Navigation"
		/// </summary>
		Navigation = 1 << 8,

		/// <summary>
		/// The toolbox user interface shows a section called "Sections"
		/// </summary>
		Sections = 1 << 9,

		/// <summary>
		/// The toolbox user interface shows a section called "Cards"
		/// </summary>
		Cards = 1 << 10,

		/// <summary>
		/// The toolbox user interface shows a section called "Page Layouts"
		/// </summary>
		[Description("Page Layouts")]
		PageLayouts = 1 << 11,

		/// <summary>
		/// A root element (page) preview item: listed in the toolbox, not offered again among the previews.
		/// </summary>
		RootPreview = 1 << 12
	}
}
