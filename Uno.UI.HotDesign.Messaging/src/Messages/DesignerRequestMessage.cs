/*
 * Carries designer display settings under a settings key, with every other value nullable so a
 * message can set only some of them and leave the rest null.
 */
namespace Uno.UI.HotDesign.Messages;

internal sealed record DesignerRequestMessage(
	string SettingsKey,
	bool? IsDark = null,
	double? Width = default,
	double? Height = default,
	bool? AutoFit = default,
	bool? IsFormFactorVisible = default,
	double? Zoom = default,
	double? MaxZoomLevelPercent = default,
	double? MinZoomLevelPercent = default,
	double? WindowWidth = default,
	double? WindowHeight = default,
	double? CanvasWidth = default,
	double? CanvasHeight = default,
	double? CustomWidth = default,
	double? CustomHeight = default,
	bool? CenterContent = default)
	: HotDesignMessage
{
	/// <summary>
	/// One shared instance, created once, with an empty key and every optional setting left null.
	/// </summary>
	public static DesignerRequestMessage InitialSettings { get; } = new(string.Empty);
}
