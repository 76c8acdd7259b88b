/*
 * Declares a response message record whose one positional property carries a HotDesignVisualState.
 */
using System.Text.Json.Serialization;
using Uno.UI.HotDesign;

namespace Uno.UI.HotDesign.Messages;

internal sealed record HotDesignVisualStateResponseMessage(HotDesignVisualState State) : HotDesignMessage;
