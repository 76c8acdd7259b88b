#nullable enable

using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Represents a message indicating that a new chat should be started.
/// </summary>
internal sealed record StartNewChatMessage : HotDesignMessage
{
	/// <summary>
	/// Initializes a new instance of the <see cref="StartNewChatMessage"/> class.
	/// </summary>
	public StartNewChatMessage()
	{
	}
}

[JsonSerializable(typeof(StartNewChatMessage))]
internal sealed partial class StartNewChatMessageContext : JsonSerializerContext
{
}
