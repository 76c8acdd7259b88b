using System.Text.Json.Serialization;

#nullable enable

namespace Uno.UI.HotDesign.Messages
{
	[JsonSerializable(typeof(global::Uno.UI.HotDesign.Messages.ClientStateRequestMessage))]
	internal sealed partial class ClientStateRequestMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext
	{
	}
}
