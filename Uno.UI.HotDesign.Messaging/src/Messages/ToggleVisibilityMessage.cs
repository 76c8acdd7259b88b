using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Represents a message to notify that the Visibility of an object changed
/// </summary>
/// <param name="ElementIdentifier">The identifier of the element whose visibility changed.</param>
internal sealed record ToggleVisibilityMessage(ElementIdentifier ElementIdentifier) : HotDesignMessage;
