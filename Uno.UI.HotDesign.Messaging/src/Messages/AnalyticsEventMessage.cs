using System.Collections.Generic;
namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Represents an application analytics event to process.
/// </summary>
/// <param name="EventName">The name of the event.</param>
/// <param name="Properties">List of properties related to the event.</param>
/// <param name="Measurements">List of measurements related to the event.</param>
internal sealed record AnalyticsEventMessage(
	string EventName,
	IDictionary<string, string>? Properties = null,
	IDictionary<string, double>? Measurements = null
) : HotDesignMessage
{
	/// <summary>
	/// Always true, so every analytics event, whatever its name, properties or measurements, is
	/// handled by the server.
	/// </summary>
	public override bool RequiresServerProcessing => true;
}
