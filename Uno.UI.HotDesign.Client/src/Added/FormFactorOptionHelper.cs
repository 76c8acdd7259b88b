// Added: the designer's device presets for the zoom flyout, and the preset matching a content size (else Custom).
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Controls;

internal static class FormFactorOptionHelper
{
	public static FormFactorOption[] DefaultFormFactors { get; } =
	[
		new("Narrowest", FormFactor.Narrowest, "", new Thickness(8), 24, 320, 568),
		new("Phone", FormFactor.Phone, "", new Thickness(12), 40, 390, 844),
		new("Tablet", FormFactor.Tablet, "", new Thickness(16), 24, 820, 1180),
		new("Laptop", FormFactor.Laptop, "", new Thickness(0), 0, 1366, 768, IsPortrait: false),
		new("Desktop", FormFactor.Desktop, "", new Thickness(0), 0, 1920, 1080, IsPortrait: false),
		new("Custom", FormFactor.Custom, "", new Thickness(0), 0),
	];

	/// <summary>Index of the preset whose content size (either orientation) equals the given size, else of the Custom preset.</summary>
	public static int FormFactorIndexFromDimensions(FormFactorOption[] options, double width, double height)
	{
		for (var i = 0; i < options.Length; i++)
		{
			var o = options[i];
			if ((o.Width == width && o.Height == height) || (o.Width == height && o.Height == width))
				return i;
		}
		return Array.FindIndex(options, o => o.FormFactor == FormFactor.Custom);
	}

	/// <summary>The form factor of the preset matching the content size, else Custom.</summary>
	public static FormFactor FormFactorFromDimensions(double? width, double? height)
		=> DefaultFormFactors[FormFactorIndexFromDimensions(DefaultFormFactors, width ?? double.NaN, height ?? double.NaN)].FormFactor;

	/// <summary>The preset after the given form factor among the sized presets (Custom is skipped), wrapping round.</summary>
	public static FormFactorOption GetNextFormFactorOption(FormFactor current) => Step(current, 1);

	public static FormFactorOption GetPreviousFormFactorOption(FormFactor current) => Step(current, -1);

	private static FormFactorOption Step(FormFactor current, int step)
	{
		var sized = Array.FindAll(DefaultFormFactors, o => o.FormFactor != FormFactor.Custom);
		var i = Array.FindIndex(sized, o => o.FormFactor == current);
		return sized[((i < 0 ? (step > 0 ? -1 : 0) : i) + step + sized.Length) % sized.Length];
	}
}
