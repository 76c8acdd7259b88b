#nullable enable

using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign;

namespace Uno.UI.HotDesign.Messages;

[JsonSerializable(typeof(PreviewItemRequestMessage))]
[JsonSerializable(typeof(PreviewsSummaryPayload))]
[JsonSerializable(typeof(PreviewsSummaryCard))]
partial class PreviewItemRequestMessageContext : JsonSerializerContext
{
}
