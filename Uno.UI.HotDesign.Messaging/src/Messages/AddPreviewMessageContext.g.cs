namespace Uno.UI.HotDesign.Messages
{
    /// <summary>
    /// JSON type resolver for the 'AddPreviewMessage' type.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Uno.UI.HotDesign.Messages.AddPreviewMessage))]
    internal sealed partial class AddPreviewMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
