/*
 * Stores a grid row or column size as a serializable value, unit and optional limits; the defaults
 * mean 1* with no bounds.
 */
using System.Text.Json.Serialization;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign;

internal record GridDefinition(
	double MeasureValue = 1,
	GridUnitType GridUnitType = GridUnitType.Star,
	double? Max = null,
	double? Min = null)
{
	/// <summary>
	/// Kept out of JSON because it is rebuilt from the two serialized fields each time it is read.
	/// </summary>
	[JsonIgnore]
	public GridLength Measure => new GridLength(MeasureValue, GridUnitType);

	public static GridDefinition DefaultValue { get; } = new GridDefinition();
}
