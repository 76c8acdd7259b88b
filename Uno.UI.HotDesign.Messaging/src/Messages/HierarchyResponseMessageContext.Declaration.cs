using System.Text.Json;
using System.Text.Json.Serialization;
using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

[JsonSerializable(typeof(HierarchyResponseMessage))]
internal sealed partial class HierarchyResponseMessageContext : JsonSerializerContext
{
}
