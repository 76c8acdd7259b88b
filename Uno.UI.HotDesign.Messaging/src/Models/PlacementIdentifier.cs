/*
 * Describes where an element goes within a container: canvas coordinates, child index, grid cell
 * or target property. Every numeric field defaults to -1, and Container defaults to
 * ElementIdentifier.Empty.
 */
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Models;
internal record PlacementIdentifier
{
	public static PlacementIdentifier Empty { get; } = new();
	public ElementIdentifier Container { get; init; } = ElementIdentifier.Empty;

	public double CanvasLeft { get; init; } = -1;

	public double CanvasTop { get; init; } = -1;

	public int Index { get; init; } = -1;

	public int GridRow { get; init; } = -1;

	public int GridColumn { get; init; } = -1;
	
	public PropertyName? PropertyName { get; init; }
}
