using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

[JsonSerializable(typeof(ClosePreviewMessage))]
internal sealed partial class ClosePreviewMessageContext : JsonSerializerContext;
