namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Centralized constants for the Previews Summary carousel and container layout.
/// </summary>
internal static class PreviewsSummaryConstants
{
	/// <summary>Height of thumbnail in Category Carousel mode (uniform cards, larger)</summary>
	public const double CategoryCarouselThumbnailHeight = 200;

	/// <summary>Corner radius for preview children container border (swimlane and TreeView summary views)</summary>
	public const double ChildrenContainerCornerRadius = 12;

	/// <summary>Uniform padding inside the preview children container (between border and content)</summary>
	public const double ChildrenContainerPadding = 8;

	/// <summary>Margin between the preview children container edge and nested children content</summary>
	public const double ChildrenContainerMargin = 3;

	/// <summary>Spacing between thumbnail and caption within a card</summary>
	public const double ThumbnailSpacing = 8;

	/// <summary>Spacing between cards in carousel</summary>
	public const double CardSpacing = 8;

	/// <summary>Minimum card width in carousel</summary>
	public const double MinCardWidth = 182;

	/// <summary>Minimum card height in carousel</summary>
	public const double MinCardHeight = 148;

	/// <summary>Minimum height of preview area (excluding children container which classifies itself)</summary>
	public const double PreviewAreaMinHeight = 96;

	/// <summary>Height of portrait thumbnail containers.</summary>
	public const double PortraitThumbnailHeight = 332;

	/// <summary>Minimum width of a portrait thumbnail container.</summary>
	public const double PortraitThumbnailMinWidth = 172;

	/// <summary>Width of landscape thumbnail containers.</summary>
	public const double LandscapeThumbnailWidth = 272;

	/// <summary>
	/// Maximum height of a drilldown thumbnail container.
	/// </summary>
	public const double DrilldownThumbnailMaxHeight = 356;

	/// <summary>Minimum width of a drilldown thumbnail container.</summary>
	public const double DrilldownThumbnailMinWidth = 114;

	/// <summary>
	/// Minimum width of a Category Carousel card.
	/// </summary>
	public const double CarouselCardMinWidth = 194;

	/// <summary>
	/// Height of thumbnails in the grouped Mosaic layout.
	/// </summary>
	public const double MosaicGroupedThumbnailHeight = 26;

	/// <summary>
	/// Height of thumbnails in the direct Mosaic layout.
	/// </summary>
	public const double MosaicDirectThumbnailHeight = 40;

	/// <summary>
	/// Minimum width of a Mosaic thumbnail item.
	/// </summary>
	public const double MosaicMinItemWidth = 80;

	/// <summary>
	/// Minimum height of the Mosaic container.
	/// </summary>
	public const double MosaicStyleContainerMinHeight = 80;

	/// <summary>
	/// Number of items added each time the carousel loads more.
	/// </summary>
	public const int CarouselLoadMoreIncrement = 4;
}
