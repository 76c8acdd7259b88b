using System.Diagnostics.Tracing;

namespace Uno.UI.HotDesign.Messaging.Diagnostics;

/// <summary>
/// This is the event source for tracing performance in the Uno.UI.HotDesign
/// </summary>
[EventSource(Name = "HotDesign.TracingProvider")]
internal sealed class HotDesignTracingProvider : EventSource
{
	/// <summary>
	/// Singleton instance of the event source
	/// </summary>
	public static HotDesignTracingProvider Instance { get; } = new HotDesignTracingProvider();

	/// <summary>
	/// Events are numbered 1 to 15. Each method passes its own Event id to WriteEvent, with the
	/// arguments in parameter order, so EventSource can map each payload to the placeholders in the
	/// message. A new event takes the next unused id. Each start and stop pair shares its name and
	/// id arguments so listeners can match them: MessageStart/MessageStop,
	/// UpdateFileStart/UpdateFileStop and DiscoveryStart/DiscoveryStop. Durations are in
	/// milliseconds. UpdateFileError is the only Error-level event, so a listener enabled at Error
	/// level sees only that event. Instance is the shared event source.
	/// </summary>
	public HotDesignTracingProvider()
	{
	}

	/// <summary>
	/// Start to process a message
	/// </summary>
	[Event(1, Level = EventLevel.Informational, Message = "Start processing message {0}#{1}")]
	public void MessageStart(string messageName, long messageId) => WriteEvent(1, messageName, messageId);

	/// <summary>
	/// Stop processing a message
	/// </summary>
	[Event(2, Level = EventLevel.Informational, Message = "Stop processing message {0}#{1} (Took {2} ms)")]
	public void MessageStop(string messageName, long messageId, long processedTime) => WriteEvent(2, messageName, messageId, processedTime);

	/// <summary>
	/// Received a message frame
	/// </summary>
	[Event(3, Level = EventLevel.Informational, Message = "Receive message frame {0}, {1} characters")]
	public void ReceiveMessageFrame(string frameName, int frameContentLength) => WriteEvent(3, frameName, frameContentLength);

	/// <summary>
	/// Sent a message frame
	/// </summary>
	[Event(4, Level = EventLevel.Informational, Message = "Send message frame {0}")]
	public void SendMessageFrame(string frameName) => WriteEvent(4, frameName);

	/// <summary>
	/// Start to the update the visual tree
	/// </summary>
	[Event(5, Level = EventLevel.Informational, Message = "Visual tree update start, {0} types")]
	public void VisualTreeUpdateStart(int numberOfTypes) => WriteEvent(5, numberOfTypes);

	/// <summary>
	/// Stop the update the visual tree
	/// </summary>
	[Event(6, Level = EventLevel.Informational, Message = "Visual tree update completed, {0} types")]
	public void VisualTreeUpdateStop(int numberOfTypes) => WriteEvent(6, numberOfTypes);

	/// <summary>
	/// The UI update is completed, either applied or skipped
	/// </summary>
	[Event(7, Level = EventLevel.Informational, Message = "UI update completed, {0} types, UI={1}")]
	public void UiUpdateCompleted(int numberOfTypes, bool isUiUpdated) => WriteEvent(
		7,
		numberOfTypes,
		isUiUpdated);

	/// <summary>
	/// Hot reload updated the application
	/// </summary>
	[Event(8, Level = EventLevel.Informational, Message = "Hot reload application update, {0} types")]
	public void HotReloadApplicationUpdate(int numberOfTypes) => WriteEvent(8, numberOfTypes);

	/// <summary>
	/// Show a user message in the log panel and in the output
	/// </summary>
	[Event(9, Level = EventLevel.Informational, Message = "{0}: {1}")]
	public void UserInfoMessage(string messageType, string message) => WriteEvent(9, messageType, message);
	
	/// <summary>
	/// Start updating a file
	/// </summary>
	[Event(10, Level = EventLevel.Informational, Message = "Start updating file {0}")]
	public void UpdateFileStart(string filePath) => WriteEvent(10, filePath);

	/// <summary>
	/// Updating a file is completed
	/// </summary>
	[Event(11, Level = EventLevel.Informational, Message = "File {0} updated")]
	public void UpdateFileStop(string filePath) => WriteEvent(11, filePath);

	/// <summary>
	/// Updating a file error
	/// </summary>
	[Event(12, Level = EventLevel.Error, Message = "Error updating file {0}: {1}")]
	public void UpdateFileError(string filePath, string errorMessage) => WriteEvent(12, filePath, errorMessage);



	/// <summary>
	/// Start a discovery process
	/// </summary>
	[Event(13, Level = EventLevel.Informational, Message = "Start discovery process {0}")]
	public void DiscoveryStart(string discoveryProcess) => WriteEvent(13, discoveryProcess);

	/// <summary>
	/// Stop a discovery process
	/// </summary>
	[Event(14, Level = EventLevel.Informational, Message = "Stop discovery process {0} (Found {1} items, Took {2} ms)")]
	public void DiscoveryStop(string discoveryProcess, int numberOfItems, double discoveryTime) => WriteEvent(14, discoveryProcess, numberOfItems, discoveryTime);

	/// <summary>
	/// Hit the cache for discovery process
	/// </summary>
	[Event(15, Level = EventLevel.Informational, Message = "Discovery cache hit {0} (Found {1} items)")]
	public void DiscoveryCacheHit(string discoveryProcess, int numberOfItems) => WriteEvent(15, discoveryProcess, numberOfItems);
}
