/*
 * A record describing a previews summary: its level, layout, title, optional back label and
 * read-only list of cards.
 */
using System;
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record PreviewsSummaryPayload(
	PreviewsSummaryLevel Level,
	CategorySummaryLayout Layout,
	string Title,
	string? BackLabel,
	IReadOnlyList<PreviewsSummaryCard> Cards)
{
	/// <summary>
	/// A single shared instance with level None, carousel layout, no back label and zero cards.
	/// </summary>
	internal static PreviewsSummaryPayload Clear { get; } = new(
		PreviewsSummaryLevel.None,
		CategorySummaryLayout.Carousel,
		string.Empty,
		null,
		Array.Empty<PreviewsSummaryCard>());
}
