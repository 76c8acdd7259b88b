/*
 * Declares a sealed message record that carries a set of application features.
 */
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;
using Uno.UI.HotDesign;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// The positional parameter becomes an init-only Features property, set through the constructor.
/// </summary>
internal sealed record AppFeaturesChangedMessage(ApplicationFeatures Features) : HotDesignMessage;
