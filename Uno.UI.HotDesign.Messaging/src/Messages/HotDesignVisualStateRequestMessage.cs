/*
 * Declares an empty request message and a source-generated JSON serializer context for it.
 */
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Adds no data of its own beyond what the base message carries.
/// </summary>
internal sealed record HotDesignVisualStateRequestMessage : HotDesignMessage
{
	public HotDesignVisualStateRequestMessage()
	{
	}
}

[JsonSerializable(typeof(HotDesignVisualStateRequestMessage))]
internal sealed partial class HotDesignVisualStateRequestMessageContext : JsonSerializerContext
{
}
