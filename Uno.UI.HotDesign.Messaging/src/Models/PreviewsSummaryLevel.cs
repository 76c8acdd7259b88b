/*
 * Lists the drill-down levels of the Previews summary grid. Its extensions choose the level that
 * follows a drill-down and the layout to use for a given number of children.
 */
namespace Uno.UI.HotDesign.Models;

/// <summary>
/// The hierarchical drill-down levels for the Previews summary grid.
/// </summary>
internal enum PreviewsSummaryLevel
{
	None,
	Summary,
	Category,
	Type,
	Style,
	Tab,
	TypeWithStyles,
	DrilldownFamily,
	DrilldownIndividual,
	SingleStyleAllPreviews
}

internal static class PreviewsSummaryLevelExtensions
{
	/// <summary>
	/// Category leads to Type. Every other level, Type included, leads to Style.
	/// </summary>
	internal static PreviewsSummaryLevel GetNextDrilldownLevel(this PreviewsSummaryLevel currentLevel)
		=> currentLevel switch
		{
			PreviewsSummaryLevel.Category => PreviewsSummaryLevel.Type,
			PreviewsSummaryLevel.Type => PreviewsSummaryLevel.Style,
			_ => PreviewsSummaryLevel.Style,
		};

	/// <summary>
	/// Zero or one child, or a negative count, uses CompactGrid. Two or more children use Carousel.
	/// </summary>
	internal static CategorySummaryLayout GetLayoutForChildCount(this int childCount)
		=> childCount <= 1
			? CategorySummaryLayout.CompactGrid
			: CategorySummaryLayout.Carousel;
}
