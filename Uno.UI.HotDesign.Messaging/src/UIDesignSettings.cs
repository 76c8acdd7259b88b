/*
 * Record of viewport width and height, auto-fit flag, zoom percentage and optional custom
 * dimensions.
 */
namespace Uno.UI.HotDesign;

internal record UIDesignSettings(
	// Zoom
	double Width,
	double Height,
	bool AutoFit,
	double ZoomPercentage,
	double? CustomWidth,
	double? CustomHeight);
