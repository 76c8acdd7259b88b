using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Uno.UI.HotDesign.Messages
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage))]
    internal sealed partial class SelectedElementPropertiesResponseMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
