using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;

#nullable enable

namespace Uno.UI.HotDesign.Messages
{
	[JsonSerializable(typeof(SelectedElementPropertiesResponseMessage))]
	internal partial class SelectedElementPropertiesResponseMessageContext : JsonSerializerContext
	{
	}
}
