/*
 * Defines an immutable message carrying a settings key plus optional designer display values
 * (theme, form-factor and window sizes, zoom and its limits), each left null unless supplied.
 */
#nullable enable

namespace Uno.UI.HotDesign.Messages;

internal sealed record DesignerResponseMessage(
	string SettingsKey,
	bool? IsDark = default,
	double? Width = default,
	double? Height = default,
	bool? AutoFit = default,
	bool? IsFormFactorVisible = default,
	bool? IsPreviewIntroVisible = default,
	double? Zoom = default,
	double? MaxZoomLevelPercent = default,
	double? MinZoomLevelPercent = default,
	double? WindowWidth = default,
	double? WindowHeight = default,
	double? CanvasWidth = default,
	double? CanvasHeight = default,
	double? CustomWidth = default,
	double? CustomHeight = default) : HotDesignMessage
{
	/// <summary>
	/// Created once and shared, with every optional value null; since positional record properties
	/// are init-only, callers change it only by making copies.
	/// </summary>
	public static DesignerResponseMessage InitialSettings { get; } = new DesignerResponseMessage(string.Empty);
}
