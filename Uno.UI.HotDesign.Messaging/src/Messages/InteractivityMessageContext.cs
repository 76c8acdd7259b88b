using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

[JsonSerializable(typeof(InteractivityMessage))]
internal sealed partial class InteractivityMessageContext : JsonSerializerContext
{
}
