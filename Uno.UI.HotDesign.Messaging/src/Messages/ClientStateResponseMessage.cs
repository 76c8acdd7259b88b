using System;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Message sent by the client in response to ClientStateRequestMessage containing the current client state
/// </summary>
internal sealed record ClientStateResponseMessage(
	long OriginalSenderId,
	ApplicationFeatures Features,
	HotDesignSettings Settings,
	bool IsClientReady,
	InteractivityTarget AllowedInteractivity,
	VisualMode VisualMode = VisualMode.None
	) : HotDesignMessage, IHotDesignResponseMessage
{

	/// <inheritdoc />
	public override bool AlwaysProcess => true;

	/// <inheritdoc />
	[JsonIgnore]
	public override TimeSpan? ThrottleTime => DefaultThrottleTime;
}
