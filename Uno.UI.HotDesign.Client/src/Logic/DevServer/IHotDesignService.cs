using System;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Logic.DevServer;

/// <summary>
/// Tracks the designer status reported by the dev server
/// </summary>
internal interface IHotDesignService
{
	/// <summary>
	/// Days left in the trial as reported by the dev server.
	/// </summary>
	int TrialDaysLeft { get; }

	event EventHandler? StatusChanged;

	/// <summary>
	/// The argument carries the tooling option the server sent with the launch request.
	/// </summary>
	event EventHandler<ToolingOption>? LaunchHotDesign;

	event EventHandler? ConnectionLost;

	HotDesignStatus Status { get; }

	bool IsReadyState { get; }

	void TrackAnalyticsEvent(AnalyticsEvent eventInfo);

	void RequestLicense();
}
