using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

[JsonSerializable(typeof(ElementPropertyChange))]
internal sealed partial class ElementPropertyChangeContext : JsonSerializerContext;
