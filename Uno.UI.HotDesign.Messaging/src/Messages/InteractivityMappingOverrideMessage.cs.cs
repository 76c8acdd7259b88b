namespace Uno.UI.HotDesign.Messages;

using System.Text.Json.Serialization;

[JsonSerializable(typeof(InteractivityMappingOverrideMessage))]
[JsonSerializable(typeof(InteractivityMappingEntry))]
internal sealed partial class InteractivityMappingOverrideMessageContext : JsonSerializerContext
{
}
