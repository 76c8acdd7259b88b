using System;
using System.Linq;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Request hierarchy information from the app
/// </summary>
/// <param name="RequestIsFromTool">Is the request from the Uno.UI.HotDesign extension ?</param>
/// <param name="FlushCache">Send a full hierarchy for the sections that requested a refresh</param>
internal sealed record HierarchyRequestMessage(
        bool RequestIsFromTool,
        bool FlushCache = false
    )
    : BaseToolRequestMessage(RequestIsFromTool)
{
    /// <summary>
    /// Default constructor for deserialization
    /// </summary>
    public HierarchyRequestMessage() : this(false, false) { }

    /// <summary>
    /// Kept out of the JSON payload because it is a fixed per-type setting, not message data;
    /// repeated requests are throttled by the shared default interval.
    /// </summary>
    [JsonIgnore]
    public override TimeSpan? ThrottleTime => HotDesignMessage.DefaultThrottleTime;
}
