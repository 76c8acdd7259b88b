using System.Text.Json.Serialization;
using Uno.UI.HotDesign;
using Uno.UI.RemoteControl.Messaging;
using Uno.UI.RemoteControl.Messaging.HotReload;

namespace Uno.UI.HotDesign.Messages;

[MessageName(nameof(ClientStateResponseMessage))]
/// <summary>
/// Contains the status of the client.
/// </summary>
/// <param name="IsClientReady">True if ready to process messages, false otherwize.</param>
public partial record ClientStateResponseMessage(
	long OriginalSenderId,
	Models.ApplicationFeatures Features,
	Uno.UI.HotDesign.HotDesignSettings Settings,
	bool IsClientReady,
	InteractivityTarget AllowedInteractivity,
	VisualMode VisualMode = default
	)
	: HotDesignMessage;
