/*
 * Four layouts for a category summary; Carousel is the default value.
 */
namespace Uno.UI.HotDesign.Models
{
	internal enum CategorySummaryLayout
	{
		Carousel,
		CompactGrid,
		Flat,
		Grid
	}
}
