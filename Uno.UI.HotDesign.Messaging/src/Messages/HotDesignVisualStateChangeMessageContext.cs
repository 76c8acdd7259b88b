using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

[JsonSerializable(typeof(HotDesignVisualStateChangeMessage))]
internal sealed partial class HotDesignVisualStateChangeMessageContext : JsonSerializerContext;
