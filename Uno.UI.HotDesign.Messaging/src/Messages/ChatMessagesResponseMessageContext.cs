namespace Uno.UI.HotDesign.Messages
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Uno.UI.HotDesign.Messages.ChatMessagesResponseMessage))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage))]
    internal sealed partial class ChatMessagesResponseMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
