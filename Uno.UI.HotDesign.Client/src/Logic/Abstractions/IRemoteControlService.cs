/*
 * Disposable contract for the dev server connection. It exposes an optional client proxy,
 * connection and error flags and a status event. It also offers processor registration, analytics
 * tracking, and license requests and responses.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

/// <summary>
/// Manages the connection to the dev server
/// </summary>
internal interface IRemoteControlService : IDisposable
{
	/// <summary>
	/// Nullable; callers must check it before use.
	/// </summary>
	IRemoteControlClientProxy? ClientProxy { get; }

	bool IsConnected { get; }

	bool ServerInitialized { get; }

	bool ConnectionEndpointError { get; }

	bool ConnectionError { get; }

	event EventHandler? StatusChanged;

	Task RegisterProcessor();

	void TrackAnalyticsEvent(AnalyticsEvent eventInfo);

	void RequestLicense();

	/// <summary>
	/// Nullable, so callers must handle a missing license response.
	/// </summary>
	LicenseResponseMessage? LicenseInfo { get; }

	Task<bool> EnsureConnection();

	/// <summary>
	/// The cancellation token is optional and defaults to none.
	/// </summary>
	Task<bool> WaitForLicenseResponse(CancellationToken cancellationToken = default);
}
