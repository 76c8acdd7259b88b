/*
 * A hot-design request message whose preview item, node path and summary each default to null.
 */
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record PreviewItemRequestMessage(PreviewsItem? Preview = null, string? NodePath = null, PreviewsSummaryPayload? Summary = null)
	: HotDesignMessage;
