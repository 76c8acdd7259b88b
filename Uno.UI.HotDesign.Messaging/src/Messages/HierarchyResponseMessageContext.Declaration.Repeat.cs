using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

internal sealed partial class HierarchyResponseMessageContext : JsonSerializerContext;
