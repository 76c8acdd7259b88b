#nullable enable

using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

[JsonSerializable(typeof(PreviewItemResponseMessage))]
internal sealed partial class PreviewItemResponseMessageContext : JsonSerializerContext
{
}
