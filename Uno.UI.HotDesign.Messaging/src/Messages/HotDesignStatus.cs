namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Initializing is zero, the default. Values are implicit, so inserting members renumbers later
/// ones.
/// </summary>
internal enum HotDesignStatus
{
	/// <summary>
	/// The extension is waiting for messages from the control/server.
	/// </summary>
	Initializing,

	/// <summary>
	/// The extension is initialized and ready to go.
	/// </summary>
	Ready,

	/// <summary>
	/// The user has not signed in.
	/// </summary>
	Unlicensed,

	TrialPeriod,
	TrialExpired,
	SignedOut,
	Disabled,

	/// <summary>
	/// The extension is disabled due to an error calling the endpoint -- probably because this version of the extension is out of date.
	/// </summary>
	DisabledEndpointError,

	/// <summary>
	/// Licensed for Hot Reload only (no Hot Design licence).
	/// </summary>
	Registered,
	Net9Plus,
	DelegatingMessageRouter,
}
