using Uno.Extensions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Message to open a preview session for a specific preview item
/// </summary>
internal sealed record OpenPreviewMessage(
	PreviewsItem Preview
	) : HotDesignMessage
{
}
