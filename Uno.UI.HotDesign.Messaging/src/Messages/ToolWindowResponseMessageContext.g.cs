using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages
{
    [JsonSerializable(typeof(ToolWindowResponseMessage))]
    internal sealed partial class ToolWindowResponseMessageContext : JsonSerializerContext
    {
    }
}
