using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

[JsonSerializable(typeof(ClientReadyMessage))]
internal sealed partial class ClientReadyMessageContext : JsonSerializerContext;
