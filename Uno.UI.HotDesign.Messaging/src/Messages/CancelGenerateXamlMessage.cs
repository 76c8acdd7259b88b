/*
 * Declares a sealed message record that adds no members to HotDesignMessage.
 */
#nullable enable

namespace Uno.UI.HotDesign.Messages;

internal sealed record CancelGenerateXamlMessage : HotDesignMessage;
