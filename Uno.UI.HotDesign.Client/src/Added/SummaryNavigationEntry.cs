// Added: one level of the previews summary drill-down, kept so "back" restores it.
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls;

internal sealed record SummaryNavigationEntry(PreviewsSummaryLevel Level, CategorySummaryLayout Layout, string Title, string BackLabel, IReadOnlyList<PreviewsSummaryCard> Cards);
