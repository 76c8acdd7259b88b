using System.Collections.Immutable;
using Microsoft.Extensions.Logging;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// This message indicates to the app the expected visual state
/// </summary>
/// <param name="VisualMode">Theming mode the app should follow</param>
/// <param name="AppMode">Expected app visual state (pointer over, etc ...)</param>
/// <param name="OverlayMode">Expected overlay state</param>
internal sealed record HotDesignVisualStateChangeMessage(VisualMode? VisualMode, AppMode? AppMode, OverlayMode? OverlayMode) : HotDesignMessage;
