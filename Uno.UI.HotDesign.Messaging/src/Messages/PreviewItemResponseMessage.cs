using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Message used to notify that a some preview was changed.
/// </summary>
internal sealed record PreviewItemResponseMessage(string NodePath, PreviewsItem? Preview = null) : HotDesignMessage;
