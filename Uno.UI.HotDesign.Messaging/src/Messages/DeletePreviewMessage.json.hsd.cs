#nullable disable
#pragma warning disable CS8669
namespace Uno.UI.HotDesign.Messages
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Uno.UI.HotDesign.Messages.DeletePreviewMessage))]
    internal sealed partial class DeletePreviewMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
#pragma warning restore CS8669
