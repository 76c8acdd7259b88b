/*
 * Declares two HotDesignMessage records: a request flagging whether it came from the tool (false
 * by default), and a throttled toolbox-items response.
 */
using System;
using System.Collections.Immutable;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages
{
	internal record BaseToolRequestMessage(bool RequestIsFromTool = false) : HotDesignMessage;

	internal record ToolboxItemsResponseMessage(bool ShowTemplates, ToolboxItem[] ToolboxItems) : HotDesignMessage
	{
		/// <summary>
		/// JsonIgnore keeps this throttle setting out of the serialized message.
		/// </summary>
		[JsonIgnore]
		public override TimeSpan? ThrottleTime => DefaultThrottleTime;
	}
}
