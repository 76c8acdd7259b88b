/*
 * Collects registrations as they are added and disposes them when the app unloads. The manager's
 * own registration is never disposed. Unload empties the list, so TrackingCount drops to zero
 * afterward. The list is guarded by a lock, and disposal happens after the lock is released.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign;

/// <summary>
/// Tracks message broker registrations and disposes them on app unload.
/// </summary>
internal sealed class MessageRegistrationManager : IHotDesignMessageHandler
{
	private readonly object _lock = new object();
	private readonly List<IMessageBrokerRegistration> _registrations = new List<IMessageBrokerRegistration>();
	/// <summary>
	/// Excluded from disposal on unload, so the manager can keep receiving messages after it.
	/// </summary>
	private IMessageBrokerRegistration? _ownRegistration;

	public string HotDesignHandlerName => nameof(MessageRegistrationManager);

	public string[] SupportedMessageNames { get; } = [nameof(AppUnloadedMessage)];

	internal void SetOwnRegistration(IMessageBrokerRegistration registration)
	{
		_ownRegistration = registration;
	}

	internal void Track(IMessageBrokerRegistration registration)
	{
		lock (_lock)
		{
			// No duplicate check is made: a registration tracked twice is disposed twice.
			_registrations.Add(registration);
		}
	}

	internal int TrackingCount
	{
		get
		{
			lock (_lock)
			{
				return _registrations.Count;
			}
		}
	}

	public Task ProcessMessage(IHotDesignMessage message)
	{
		if (message is AppUnloadedMessage)
		{
			DisposeTrackedRegistrations();
		}

		return Task.CompletedTask;
	}

	private void DisposeTrackedRegistrations()
	{
		List<IMessageBrokerRegistration> toDispose;
		lock (_lock)
		{
			// Snapshot under the lock so that Dispose calls run without holding it.
			toDispose = _registrations
				.Where(r => r != _ownRegistration)
				.ToList();
			// The own registration is removed from the list too, though it is not disposed.
			_registrations.Clear();
		}

		foreach (var registration in toDispose)
		{
			registration.Dispose();
		}
	}
}
