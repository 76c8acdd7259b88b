/*
 * Defines a request message that records whether it came from the tool, with a source-generated
 * System.Text.Json context for serializing it.
 */
#nullable enable

using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Logging;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Messages;

internal record PreviewsRequestMessage(bool RequestIsFromTool) : BaseToolRequestMessage(RequestIsFromTool)
{
	/// <summary>
	/// Chains to the primary constructor with false, so creating the message without arguments
	/// treats it as not coming from the tool.
	/// </summary>
	public PreviewsRequestMessage()
		: this(false)
	{
	}
}

[JsonSerializable(typeof(PreviewsRequestMessage))]
internal sealed partial class PreviewsRequestMessageContext : JsonSerializerContext
{
}
