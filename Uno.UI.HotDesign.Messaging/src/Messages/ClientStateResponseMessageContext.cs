using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

[JsonSerializable(typeof(ClientStateResponseMessage))]
internal sealed partial class ClientStateResponseMessageContext : JsonSerializerContext
{
}
