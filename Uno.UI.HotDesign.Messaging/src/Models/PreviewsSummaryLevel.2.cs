/*
 * Previews summary levels, from None through Category and Type to Style.
 */
namespace Uno.UI.HotDesign.Models;

internal enum PreviewsSummaryLevel
{
	None,
	Category,
	Type,
	Style
}
