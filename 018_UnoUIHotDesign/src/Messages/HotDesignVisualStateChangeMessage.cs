using Uno.UI.HotDesign.AccessibilityAudit;
using Uno.UI.HotDesign.Materials;
using Uno.UI.RemoteControl.Messaging;
using Uno.UI.RemoteControl.Messaging.IdeChannel;
using System.Collections.Immutable;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Messaging.Utilities;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// This message indicates to the app the expected visual state
/// </summary>
/// <param name="VisualMode">Theming mode the app should follow</param>
/// <param name="AppMode">Expected app visual state (pointer over, etc ...)</param>
/// <param name="OverlayMode">Expected overlay state</param>
internal sealed record HotDesignVisualStateChangeMessage(VisualMode? VisualMode, AppMode? AppMode, OverlayMode? OverlayMode) : HotDesignMessage;
